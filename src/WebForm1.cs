namespace testToolbar
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	/// Test page pairing a toolbar with input and result text boxes.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox txtValue;
		protected System.Web.UI.WebControls.TextBox txtResult;
		protected Microsoft.Web.UI.WebControls.Toolbar toolbar;
		protected Microsoft.Web.UI.WebControls.ToolbarButton tbtnSubmit;
		protected Microsoft.Web.UI.WebControls.ToolbarButton tbtnClear;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Handlers are attached on every load, because ASP.NET rebuilds the page each request
			// and raises control events only after Load; attaching them later would miss the
			// click.
			this.tbtnSubmit.ButtonClick+=new Microsoft.Web.UI.WebControls.ToolbarItemEventHandler(this.tbtnSubmit_ButtonClick);
			this.tbtnClear.ButtonClick+=new Microsoft.Web.UI.WebControls.ToolbarItemEventHandler(this.tbtnClear_ButtonClick);

		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

		private bool tbtnSubmit_ButtonClick(object sender, System.EventArgs e)
		{
			// Each submit appends one CRLF-terminated line, so results grow across postbacks; an
			// empty input still adds a blank line.
			this.txtResult.Text = this.txtResult.Text + this.txtValue.Text+"\r\n";
			this.txtValue.Text= "";
			// Returns false for the toolbar's handler result.
			return false;
		}

		private bool tbtnClear_ButtonClick(object sender, System.EventArgs e)
		{
			this.txtResult.Text="";
			return false;
		}

	}
}
