/*
 * Implements the console tab interface: the console reads the caption, icon, hosted control and
 * settings key through read-only properties, while private fields keep the console services, the
 * hosted control and the user control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.HomeServer.Extensibility;
using NativeLibraryGuard;
using b;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PhotoSyncTab
{
	public class HomeServerTabExtender : IConsoleTab
	{
		
		/// <summary>
		/// Both counters start at zero, and nothing assigns them.
		/// </summary>
		private int currentHomeServerAlbumListSize;
		
		private int currentAlbumCreationCount;
		
		private IConsoleServices currentConsoleServices;
		
		private Control consoleTab;
		
		private UserControl1 userControl;
		
		#region IConsoleTab interface implementation
		public string TabText
		{
			
			get;
		}
		public Bitmap TabImage
		{
			
			get;
		}
		public Control TabControl
		{
			
			get;
		}
		public Guid SettingsGuid
		{
			
			get;
		}
		#endregion

		public HomeServerTabExtender(int width, int height, IConsoleServices consoleServices)
		{
			currentConsoleServices = consoleServices;
			userControl = new UserControl1();
			userControl.Size = new Size(width, height);
			consoleTab = userControl;
			TabControl = consoleTab;
			TabText = "Photo Sync";
			TabImage = ProjectResources.Resources2.LogoImage;
			SettingsGuid = new Guid("b3bef701-f9a8-46a9-9469-2f82a8e6f144");
		}

		/// <summary>
		/// Runs the native check before the console first reads any tab property.
		/// </summary>
		static HomeServerTabExtender()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
