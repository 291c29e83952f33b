/*
 * Stand-in for the home-server console's extensibility interfaces, which cannot be had here: the
 * tab interface with the four properties that a tab implements, and the console's services.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
	public interface IConsoleTab
	{
		string TabText { get; }
		Bitmap TabImage { get; }
		Control TabControl { get; }
		Guid SettingsGuid { get; }
	}

	public interface IConsoleServices
	{
	}
}
