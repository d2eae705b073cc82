<%@ Page language="c#" Codebehind="FlowLayout.aspx.cs" AutoEventWireup="false" Inherits="csLayoutSnippet.FlowLayout" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>FlowLayout</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<h2>Files on the Server</h2>
			<p>
				<asp:ListBox id="lstFiles" runat="server" Rows="10" DataSource="<%# strFiles %>"></asp:ListBox>
				<asp:Literal id="litNoneSelected" runat="server"></asp:Literal>
				<asp:Literal id="litNoFile" runat="server"></asp:Literal>
			</p>
			<p>
				<asp:TextBox id="txtNewFile" runat="server"></asp:TextBox>
				<asp:Button id="butNew" runat="server" Text="New"></asp:Button>
				<asp:Button id="butEdit" runat="server" Text="Edit"></asp:Button>
				<asp:Button id="butDelete" runat="server" Text="Delete"></asp:Button>
			</p>
			<p>
				<asp:Label id="lblMsg" runat="server"></asp:Label>
			</p>
			<p>
				<asp:HyperLink id="HyperLink1" runat="server" NavigateUrl="SampleFileUpload.aspx">Upload a File</asp:HyperLink>
			</p>
		</form>
	</body>
</HTML>
