using NativeLibraryGuard;

namespace ProjectResources
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources2
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("ProjectResources.Resources2", typeof(Resources2).Assembly);
				}
				return resourceMan;
			}
		}
		#region Property Culture
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		#endregion

		internal static System.Drawing.Bitmap LogoImage
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("LogoImage", resourceCulture);
			}
		}
		internal static System.Drawing.Bitmap PreviewImage
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("PreviewImage", resourceCulture);
			}
		}

		static Resources2()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
