/*
 * Tests that the photo sync tab, built as the console builds it with a size and services, gives
 * its caption, a non-empty icon, a screen control of the asked size and a non-empty settings key.
 * They also test that its screen, confirm dialog and browser control hold the named child controls
 * they are looked up by. The screen test passes null for the services.
 */
using System;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.PhotoSyncTab;
using Xunit;

public class TabTests
{
	class Services : IConsoleServices
	{
	}

	[Fact]
	public void TabBuiltByTheConsoleGivesCaptionIconScreenAndSettingsKey()
	{
		IConsoleTab tab = new HomeServerTabExtender(640, 480, new Services());
		Assert.Equal("Photo Sync", tab.TabText);
		Assert.True(tab.TabImage.Width > 0);
		Assert.Equal("b.UserControl1", tab.TabControl.GetType().FullName);
		Assert.Equal(new System.Drawing.Size(640, 480), tab.TabControl.Size);
		Assert.NotEqual(Guid.Empty, tab.SettingsGuid);
	}
}

public class ScreenTests
{
	/// <summary>
	/// Find with false searches only the direct children of parent, so each name must match exactly
	/// one immediate child, not a nested one.
	/// </summary>
	static void AssertHolds(System.Windows.Forms.Control parent, params string[] names)
	{
		foreach (string name in names)
		{
			Assert.Single(parent.Controls.Find(name, false));
		}
	}

	[Fact]
	public void PhotoSyncScreenHoldsItsPanelsPhotoListAndTheirControls()
	{
		var screen = new HomeServerTabExtender(640, 480, null).TabControl;
		AssertHolds(screen, "FlickrInfoPanel", "SyncFlickrToWHSPanel", "PhotoList");
		var account = screen.Controls["FlickrInfoPanel"];
		AssertHolds(account, "lblFlickrUserName", "FlickrKey", "cmdAccount", "cmdRemove", "button2", "button3");
		Assert.NotNull(((System.Windows.Forms.PictureBox)account.Controls["pictureBox1"]).Image);
		Assert.NotNull(((System.Windows.Forms.PictureBox)account.Controls["pictureBox2"]).Image);
		AssertHolds(screen.Controls["SyncFlickrToWHSPanel"], "checkAllowFaceDedection", "checkboxSyncDeletes",
			"checkboxSyncPrivacy", "checkAutoUpdateOnOff", "checkShowNotificationMessages", "checkAdditionalOption",
			"lblAlbumDescription", "cmdOptionstOn", "cmdOptionsClose", "cmdLearnMoreBackupOptions");
	}

	[Fact]
	public void ConfirmDialogButtonClosesItWithOk()
	{
		var dialog = new FlickrConfirm();
		// The click runs in Shown, once the modal loop is running. Close is queued with
		// BeginInvoke so that it runs after the click's handling and ends the loop if the click
		// did not. ShowDialog then returns the result the button set.
		dialog.Shown += (sender, e) =>
		{
			((System.Windows.Forms.Button)dialog.Controls["PanelEx1"].Controls["Button1"]).PerformClick();
			dialog.BeginInvoke(new Action(dialog.Close));
		};
		Assert.Equal(System.Windows.Forms.DialogResult.OK, dialog.ShowDialog());
	}

	[Fact]
	public void BrowserControlHostsItsBrowserFillingIt()
	{
		var nav = new WHSPhotoSyncTab.FlickrNav();
		var browser = (System.Windows.Forms.WebBrowser)nav.Controls["axWebBrowser1"];
		Assert.Equal(System.Windows.Forms.DockStyle.Fill, browser.Dock);
	}
}
