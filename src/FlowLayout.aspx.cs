using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;

namespace csLayoutSnippet
{
	/// <summary>
	/// Summary description for FlowLayout.
	/// </summary>
	public class FlowLayout : System.Web.UI.Page 
	{
		protected System.Web.UI.WebControls.Button butDelete;
		protected System.Web.UI.WebControls.Button butEdit;
		protected System.Web.UI.WebControls.ListBox lstFiles;
		protected System.Web.UI.WebControls.Literal litNoneSelected;
		protected System.Web.UI.WebControls.Button butNew;
		protected System.Web.UI.WebControls.TextBox txtNewFile;
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.Label lblMsg;
		protected System.Web.UI.WebControls.Literal litNoFile;

		public string			strPath;
		/// <summary>
		/// Holds bare file names, filled only on first load.
		/// </summary>
		public string [] 		strFiles;

		/// <summary>
		/// Lists only the files directly in the application's root folder, not subfolders. On
		/// postbacks the list is not refilled, so strFiles stays null and the list box keeps the
		/// items it already holds.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Calculate Local Folder Path
			strPath = Server.MapPath(Request.ApplicationPath);

			// Only fill file list on first load
			if ( !IsPostBack )
			{
				// Fill File Listbox with all File Names
				strFiles = Directory.GetFiles( strPath );
				
				// Strip off drive and folder names for display
				for (int i=0; i<=strFiles.GetUpperBound(0); i++)
					strFiles[i] = Path.GetFileName(strFiles[i]);
				
				// Bind data to List Box
				lstFiles.DataBind();
			}

		}

		// Register all Command Button Event Handlers
		protected override void OnInit(EventArgs e)
		{
			// Handlers are attached before base.OnInit raises Init, so Load and the Click handlers
			// are in place before those events fire.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.butNew.Click += new System.EventHandler(this.butNew_Click);
			this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}

		// 'ButEdit' Not Yet Implemented is a Lab Assignment
		private void butEdit_Click(object sender, System.EventArgs e)
		{
			// All three buttons only show this same notice; nothing is created, edited or deleted.
			lblMsg.Text = "These command buttons are currently non-functional. " +
						  "These features will be added in the Lab at the end of this chapter.";
		}

		// 'ButNew' Not Yet Implemented is a Lab Assignment
		private void butNew_Click(object sender, System.EventArgs e)
		{
			lblMsg.Text = "These command buttons are currently non-functional. " +
							  "These features will be added in the Lab at the end of this chapter.";
		}

		// 'ButDelete' Not Yet Implemented is a Lab Assignment
		private void butDelete_Click(object sender, System.EventArgs e)
		{
			lblMsg.Text = "These command buttons are currently non-functional. " +
						  "These features will be added in the Lab at the end of this chapter.";
		}
	}
}
