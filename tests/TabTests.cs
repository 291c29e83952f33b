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
