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

		public FlickrNav()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.SuspendLayout();
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Name = "axWebBrowser1";
			// 
			// FlickrNav
			// 
			this.Controls.Add(this.axWebBrowser1);
			this.Name = "FlickrNav";
			this.Size = new System.Drawing.Size(640, 480);
			this.ResumeLayout(false);
		}

		static FlickrNav()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
