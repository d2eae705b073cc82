using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;

namespace csLayoutSnippet
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button butView;
		protected System.Web.UI.WebControls.ListBox lstServerFiles;
		protected System.Web.UI.WebControls.Button butUpload;
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.Label lblMsg;
		protected System.Web.UI.HtmlControls.HtmlInputFile filUpload;

		// File types that ASP.NET would run, or take as the site's own code or settings, instead of sending them.
		private static readonly string[] strServerTypes = { ".aspx", ".ashx", ".asmx", ".asax", ".config", ".soap", ".svc" };

		public WebForm1()
		{
			// Hooking Init here makes InitializeComponent wire the Click and Load handlers for
			// each request.
			this.Page.Init += new System.EventHandler(Page_Init);
		}
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	


			this.butView.Click += new System.EventHandler(this.butView_Click);
			this.butUpload.Click += new System.EventHandler(this.butUpload_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		private void butUpload_Click(object sender, System.EventArgs e)
		{
			// Nothing to upload when no file was chosen.
			if ( filUpload.PostedFile == null || filUpload.PostedFile.FileName == "" )
				return;
			string strFileName = filUpload.PostedFile.FileName;
			// Strip off drive letters, folder names so only name is left.
			strFileName = Path.GetFileName( strFileName );
			// The check uses the bare name, lowercased so that ".ASPX" matches too. A name with no
			// extension gives an empty string and is accepted.
			if ( Array.IndexOf( strServerTypes, Path.GetExtension( strFileName ).ToLowerInvariant() ) >= 0 )
			{
				lblMsg.Text = "Files of this type can't be uploaded, since the server would run them.";
				return;
			}

			try
			{
				filUpload.PostedFile.SaveAs( Request.MapPath( Request.ApplicationPath ) + @"\" + strFileName );
				// The list only gains names uploaded through this page; other files already in the
				// folder are not listed.
				lstServerFiles.Items.Add( strFileName );
				lstServerFiles.SelectedIndex = lstServerFiles.Items.Count - 1;
			}
			catch ( UnauthorizedAccessException )
			{
				// Only permission failures are caught; other save errors propagate.
				lblMsg.Text = "You must set the permissions on the server to allow the ASPNET user to write to the destination folder.";
			}

		}
		private void butView_Click(object sender, System.EventArgs e)
		{
			if ( lstServerFiles.SelectedItem != null )
			{
				// Redirect the user to the file and let ASP.NET send it to the user.
				string strFile = lstServerFiles.SelectedItem.ToString();
				// Escaping keeps characters such as spaces, '#' or '?' in the file name from being
				// read as URL syntax.
				Response.Redirect( "~/" + Uri.EscapeDataString( strFile ) );
			}
		}
	}
}
