<%@ Page Language="C#" AutoEventWireup="false" Inherits="testToolbar.WebForm1" %>
<%@ Register TagPrefix="ie" Namespace="Microsoft.Web.UI.WebControls" Assembly="Microsoft.Web.UI.WebControls" %>
<html>
<body>
<form runat="server">
<ie:Toolbar id="toolbar" runat="server">
<ie:ToolbarButton id="tbtnSubmit" Text="Submit" runat="server" />
<ie:ToolbarButton id="tbtnClear" Text="Clear" runat="server" />
</ie:Toolbar>
<asp:TextBox id="txtValue" runat="server" />
<asp:TextBox id="txtResult" TextMode="MultiLine" runat="server" />
</form>
</body>
</html>
