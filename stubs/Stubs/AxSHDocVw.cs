/*
 * Stand-in for the ActiveX web browser wrapper, which needs COM and cannot be had here: Windows
 * Forms' own web browser control.
 */
namespace AxSHDocVw
{
	public class AxWebBrowser : System.Windows.Forms.WebBrowser
	{
	}
}
