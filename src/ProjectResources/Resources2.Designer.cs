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
			get; }
		#region Property Culture
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get; set; }
		#endregion

		internal static System.Drawing.Bitmap LogoImage
		{
			get; }
		internal static System.Drawing.Bitmap PreviewImage
		{
			get; }

		static Resources2()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
