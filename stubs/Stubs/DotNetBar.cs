/*
 * Stand-in for the DevComponents.DotNetBar controls, which cannot be had here: each is a plain
 * subclass of the matching Windows Forms control.
 */
namespace DevComponents.DotNetBar
{
	public class ButtonX : System.Windows.Forms.Button
	{
	}

	public class PanelEx : System.Windows.Forms.Panel
	{
	}

	public class LabelX : System.Windows.Forms.Label
	{
	}
}

namespace DevComponents.DotNetBar.Controls
{
	public class GroupPanel : System.Windows.Forms.GroupBox
	{
	}

	public class CheckBoxX : System.Windows.Forms.CheckBox
	{
	}
}
