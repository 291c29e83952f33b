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

		public FlickrConfirm()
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
			this.PanelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.Button1 = new DevComponents.DotNetBar.ButtonX();
			this.PanelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelX1
			// 
			this.labelX1.Location = new System.Drawing.Point(12, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(360, 20);
			this.labelX1.Text = "labelX1";
			// 
			// labelX2
			// 
			this.labelX2.Location = new System.Drawing.Point(12, 40);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(360, 20);
			this.labelX2.Text = "labelX2";
			// 
			// labelX3
			// 
			this.labelX3.Location = new System.Drawing.Point(12, 68);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(360, 20);
			this.labelX3.Text = "labelX3";
			// 
			// Button1
			// 
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button1.Location = new System.Drawing.Point(297, 100);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.Text = "OK";
			// 
			// PanelEx1
			// 
			this.PanelEx1.Controls.AddRange(new Control[] { this.labelX1, this.labelX2, this.labelX3, this.Button1 });
			this.PanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelEx1.Name = "PanelEx1";
			// 
			// FlickrConfirm
			// 
			this.AcceptButton = this.Button1;
			this.ClientSize = new System.Drawing.Size(384, 135);
			this.Controls.Add(this.PanelEx1);
			this.Name = "FlickrConfirm";
			this.Text = "Flickr Confirm";
			this.PanelEx1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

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
