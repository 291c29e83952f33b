/*
 * A user control hosting the WebBrowser ActiveX control; its static constructor runs the native
 * check before first use.
 */
using NativeLibraryGuard;

namespace WHSPhotoSyncTab
{
	/// <summary>
	/// Summary description for FlickrNav.
	/// </summary>
	public class FlickrNav : System.Windows.Forms.UserControl
	{
		
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		
		private System.ComponentModel.IContainer components;

		static FlickrNav()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
