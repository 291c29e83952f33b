/*
 * A Windows Forms dialog holding a DotNetBar button, panel and three labels plus one stored
 * string, whose static constructor runs the native library check before the type is first used.
 */
using System.ComponentModel;
using System.Windows.Forms;
using NativeLibraryGuard;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PhotoSyncTab
{
	/// <summary>
	/// Summary description for FlickrConfirm.
	/// </summary>
	public class FlickrConfirm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.ButtonX Button1;
		private DevComponents.DotNetBar.PanelEx PanelEx1;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX3;
		
		private string frob;

		/// <summary>
		/// The runtime runs this once, before the first instance is built or any static member is
		/// touched, so the check always comes before the dialog can show.
		/// </summary>
		static FlickrConfirm()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
