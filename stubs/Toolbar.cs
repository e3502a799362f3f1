// Stand-in for the toolbar library: only the members that WebForm1 and its page use.
namespace Microsoft.Web.UI.WebControls
{
	using System;
	using System.Web.UI;

	public delegate bool ToolbarItemEventHandler(object sender, EventArgs e);

	/// <summary>
	/// Holds the buttons declared inside it as child controls.
	/// </summary>
	public class Toolbar : Control
	{
	}

	/// <summary>
	/// A submit button that raises ButtonClick when it posted the form.
	/// </summary>
	public class ToolbarButton : Control, IPostBackEventHandler
	{
		public string Text;
		public event ToolbarItemEventHandler ButtonClick;

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<input type=\"submit\" name=\"{0}\" value=\"{1}\" />", this.UniqueID, this.Text);
		}

		public void RaisePostBackEvent(string eventArgument)
		{
			if (this.ButtonClick != null)
				this.ButtonClick(this, EventArgs.Empty);
		}
	}
}
