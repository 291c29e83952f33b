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
		/// Starts false, because nothing shown sets it to true.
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
		/// Starts false, because nothing shown sets it.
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

		/// <summary>
		/// Runs before the control is first built, so the guard's check comes before any UI work.
		/// </summary>
		static UserControl1()
		{
			NativeGuard.VerifyModuleLoaded();
		}
	}
}
