<%@ Page language="c#" Codebehind="FormTempConverter.aspx.cs" AutoEventWireup="false" Inherits="webtempconverter.FormTempConverter" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<html>
	<head>
		<title>FormTempConverter</title>
	</head>
	<body>
		<form id="FormTempConverter" method="post" runat="server">
			<p>
				<asp:Label id="labelCelsius" runat="server">Celsius</asp:Label>
				<asp:TextBox id="editCelsius" runat="server"></asp:TextBox>
			</p>
			<p>
				<asp:Label id="labelFahrenheight" runat="server">Fahrenheit</asp:Label>
				<asp:TextBox id="editFahrenheight" runat="server"></asp:TextBox>
			</p>
			<p>
				<asp:Button id="bConvert" runat="server" Text="Convert"></asp:Button>
				<asp:Button id="bCheckBrowser" runat="server" Text="Check Browser"></asp:Button>
			</p>
			<p>
				<asp:Label id="Label1" runat="server">Browser Capabilities</asp:Label><br>
				<asp:TextBox id="TextBox1" runat="server" TextMode="MultiLine" Rows="20" Columns="50"></asp:TextBox>
			</p>
		</form>
	</body>
</html>
