/*
 * A user control holding the Flickr account panel, the sync options panel and a list of photos,
 * with fields for the home server name, password, address and shared photos folder, and for the
 * Flickr session. A FlickrNet Flickr object and its Auth result carry the signed-in account. A web
 * token string and a sync direction flag sit beside them. The static constructor runs the native
 * library check, and the field typed AppBootstrap runs that check again when its type is first
 * used.
 */
using System.ComponentModel;
using System.Windows.Forms;
 

using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.PhotoSyncTab;
using FlickrNet;
using System.Drawing.Drawing2D;
using NativeLibraryGuard;

namespace b
{
	/// <summary>
	/// Summary description for UserControl1.
	/// </summary>
	internal class UserControl1 : UserControl
	{
		
		/// <summary>
		/// Internal rather than private, so other classes in this assembly can read or fill the
		/// photo list directly.
		/// </summary>
		internal System.Windows.Forms.ListBox PhotoList;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblFlickrUserName;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox FlickrKey;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private DevComponents.DotNetBar.ButtonX cmdAccount;
		private System.Windows.Forms.Label label19;
		private DevComponents.DotNetBar.ButtonX cmdRemove;
		
		/// <summary>
		/// Starts false, and nothing sets it to true.
		/// </summary>
		private bool runsTheFirstTime;
		
		private string homeServerName;
		
		private string homeServerPassword;
		
		private string ipAddress;
		
		private string sharedPhotosFolder;
		/// <summary>
		/// FlickrNet client; it stays null until an instance is assigned, so calls through it need
		/// one first.
		/// </summary>
		private Flickr flickrInstance;
		/// <summary>
		/// FlickrNet authentication result, which holds the token and user for the signed-in
		/// account.
		/// </summary>
		private Auth currentAuth;
		
		private string tokenWeb;
		
		/// <summary>
		/// Starts false, and nothing sets it.
		/// </summary>
		private bool syncFlickrToHomeServer;
		
		private DevComponents.DotNetBar.PanelEx FlickrInfoPanel;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.ButtonX button3;
		private DevComponents.DotNetBar.ButtonX button2;
		private DevComponents.DotNetBar.Controls.GroupPanel SyncFlickrToWHSPanel;
		private DevComponents.DotNetBar.ButtonX cmdOptionstOn;
		private DevComponents.DotNetBar.ButtonX cmdOptionsClose;
		private System.Windows.Forms.Label lblAlbumDescription;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkAllowFaceDedection;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkboxSyncDeletes;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkboxSyncPrivacy;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkAutoUpdateOnOff;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkShowNotificationMessages;
		private DevComponents.DotNetBar.Controls.CheckBoxX checkAdditionalOption;
		private DevComponents.DotNetBar.ButtonX cmdLearnMoreBackupOptions;
		
		/// <summary>
		/// AppBootstrap declares only a static constructor that runs the native check, so the first
		/// use of this type repeats that check; the check's own flag keeps it from doing work
		/// twice.
		/// </summary>
		private Support.AppBootstrap flickrHTTPControl;

		public UserControl1()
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

		private static void Place(Control control, string name, string text, int x, int y, int width, int height)
		{
			control.Name = name;
			control.Text = text;
			control.Location = new System.Drawing.Point(x, y);
			control.Size = new System.Drawing.Size(width, height);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FlickrInfoPanel = new DevComponents.DotNetBar.PanelEx();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.lblFlickrUserName = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.FlickrKey = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmdAccount = new DevComponents.DotNetBar.ButtonX();
			this.label19 = new System.Windows.Forms.Label();
			this.cmdRemove = new DevComponents.DotNetBar.ButtonX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.button2 = new DevComponents.DotNetBar.ButtonX();
			this.button3 = new DevComponents.DotNetBar.ButtonX();
			this.SyncFlickrToWHSPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.checkAllowFaceDedection = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkboxSyncDeletes = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkboxSyncPrivacy = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.checkAutoUpdateOnOff = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.checkShowNotificationMessages = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.checkAdditionalOption = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lblAlbumDescription = new System.Windows.Forms.Label();
			this.cmdOptionstOn = new DevComponents.DotNetBar.ButtonX();
			this.cmdOptionsClose = new DevComponents.DotNetBar.ButtonX();
			this.cmdLearnMoreBackupOptions = new DevComponents.DotNetBar.ButtonX();
			this.PhotoList = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// FlickrInfoPanel
			// 
			Place(this.FlickrInfoPanel, "FlickrInfoPanel", "", 0, 0, 640, 170);
			Place(this.pictureBox1, "pictureBox1", "", 10, 10, 32, 32);
			this.pictureBox1.Image = ProjectResources.Resources2.LogoImage;
			Place(this.label11, "label11", "Flickr account", 50, 10, 200, 20);
			Place(this.label16, "label16", "User name:", 50, 40, 90, 20);
			Place(this.lblFlickrUserName, "lblFlickrUserName", "Flickr user name", 150, 40, 200, 20);
			Place(this.label17, "label17", "Flickr key:", 50, 70, 90, 20);
			Place(this.FlickrKey, "FlickrKey", "", 150, 70, 200, 20);
			Place(this.label18, "label18", "Account:", 50, 100, 90, 20);
			Place(this.cmdAccount, "cmdAccount", "Account", 150, 100, 90, 23);
			Place(this.label19, "label19", "Remove account:", 50, 130, 100, 20);
			Place(this.cmdRemove, "cmdRemove", "Remove", 150, 130, 90, 23);
			Place(this.pictureBox2, "pictureBox2", "", 380, 10, 32, 32);
			this.pictureBox2.Image = ProjectResources.Resources2.PreviewImage;
			Place(this.labelX2, "labelX2", "labelX2", 420, 10, 200, 20);
			Place(this.labelX4, "labelX4", "labelX4", 420, 40, 200, 20);
			Place(this.labelX5, "labelX5", "labelX5", 420, 70, 200, 20);
			Place(this.button2, "button2", "button2", 420, 100, 90, 23);
			Place(this.button3, "button3", "button3", 420, 130, 90, 23);
			this.FlickrInfoPanel.Controls.AddRange(new Control[] {
				this.pictureBox1, this.label11, this.label16, this.lblFlickrUserName, this.label17, this.FlickrKey,
				this.label18, this.cmdAccount, this.label19, this.cmdRemove, this.pictureBox2, this.labelX2,
				this.labelX4, this.labelX5, this.button2, this.button3});
			// 
			// SyncFlickrToWHSPanel
			// 
			Place(this.SyncFlickrToWHSPanel, "SyncFlickrToWHSPanel", "Sync options", 0, 170, 640, 190);
			Place(this.labelX1, "labelX1", "labelX1", 10, 20, 200, 20);
			Place(this.checkAllowFaceDedection, "checkAllowFaceDedection", "Allow face detection", 10, 45, 200, 20);
			Place(this.checkboxSyncDeletes, "checkboxSyncDeletes", "Sync deletes", 10, 70, 200, 20);
			Place(this.checkboxSyncPrivacy, "checkboxSyncPrivacy", "Sync privacy", 10, 95, 200, 20);
			Place(this.labelX3, "labelX3", "labelX3", 220, 20, 200, 20);
			Place(this.checkAutoUpdateOnOff, "checkAutoUpdateOnOff", "Auto update", 220, 45, 200, 20);
			Place(this.checkShowNotificationMessages, "checkShowNotificationMessages", "Show notification messages", 220, 70, 200, 20);
			Place(this.labelX6, "labelX6", "labelX6", 430, 20, 200, 20);
			Place(this.checkAdditionalOption, "checkAdditionalOption", "Additional option", 430, 45, 200, 20);
			Place(this.lblAlbumDescription, "lblAlbumDescription", "Album description", 10, 125, 300, 20);
			Place(this.cmdOptionstOn, "cmdOptionstOn", "Options on", 10, 155, 90, 23);
			Place(this.cmdOptionsClose, "cmdOptionsClose", "Close", 110, 155, 90, 23);
			Place(this.cmdLearnMoreBackupOptions, "cmdLearnMoreBackupOptions", "Learn more about backup options", 210, 155, 220, 23);
			this.SyncFlickrToWHSPanel.Controls.AddRange(new Control[] {
				this.labelX1, this.checkAllowFaceDedection, this.checkboxSyncDeletes, this.checkboxSyncPrivacy,
				this.labelX3, this.checkAutoUpdateOnOff, this.checkShowNotificationMessages, this.labelX6,
				this.checkAdditionalOption, this.lblAlbumDescription, this.cmdOptionstOn, this.cmdOptionsClose,
				this.cmdLearnMoreBackupOptions});
			// 
			// PhotoList
			// 
			Place(this.PhotoList, "PhotoList", "", 0, 360, 640, 120);
			// 
			// UserControl1
			// 
			this.Controls.AddRange(new Control[] { this.FlickrInfoPanel, this.SyncFlickrToWHSPanel, this.PhotoList });
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(640, 480);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Runs before the control is first built, so the guard's check comes before any UI work.
		/// </summary>
		static UserControl1()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
