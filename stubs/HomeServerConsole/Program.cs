/*
 * Stand-in for the home-server console, which cannot be had here: it does the console's part and
 * no more. It creates the photo sync tab with its size and services, and shows the tab's control
 * in a tab page titled with the tab's caption and icon.
 */
using System;
using System.Windows.Forms;

using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.PhotoSyncTab;

namespace HomeServerConsole
{
	class ConsoleServices : IConsoleServices
	{
	}

	static class Program
	{
		[STAThread]
		static void Main()
		{
			IConsoleTab tab = new HomeServerTabExtender(800, 560, new ConsoleServices());
			Form form = new Form();
			form.Text = "Home Server Console";
			form.ClientSize = new System.Drawing.Size(820, 600);
			TabControl tabs = new TabControl();
			tabs.Dock = DockStyle.Fill;
			tabs.ImageList = new ImageList();
			tabs.ImageList.Images.Add(tab.TabImage);
			TabPage page = new TabPage(tab.TabText);
			page.ImageIndex = 0;
			page.Controls.Add(tab.TabControl);
			tabs.TabPages.Add(page);
			form.Controls.Add(tabs);
			Application.Run(form);
		}
	}
}
