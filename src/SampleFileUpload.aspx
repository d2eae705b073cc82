<%@ Page language="c#" Codebehind="SampleFileUpload.aspx.cs" AutoEventWireup="false" Inherits="csLayoutSnippet.WebForm1" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>SampleFileUpload</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" enctype="multipart/form-data" runat="server">
			<h2>Upload a File to the Server</h2>
			<p>
				<input id="filUpload" type="file" runat="server">
				<asp:Button id="butUpload" runat="server" Text="Upload"></asp:Button>
			</p>
			<p>
				<asp:ListBox id="lstServerFiles" runat="server" Rows="5"></asp:ListBox>
				<asp:Button id="butView" runat="server" Text="View"></asp:Button>
			</p>
			<p>
				<asp:Label id="lblMsg" runat="server"></asp:Label>
			</p>
			<p>
				<asp:HyperLink id="HyperLink1" runat="server" NavigateUrl="FlowLayout.aspx">File List</asp:HyperLink>
			</p>
		</form>
	</body>
</HTML>
