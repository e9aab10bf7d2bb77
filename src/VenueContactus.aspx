<%@ Page Language="C#" CodeBehind="VenueContactus.aspx.cs" Inherits="QuabeRex.Contactus" %>
<meta charset="utf-8" />
<form id="form1" runat="server">
Name <asp:TextBox ID="txtname" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtname" ErrorMessage="Enter your name" Text="*" /><br />
Email <asp:TextBox ID="txtemail" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtemail" ErrorMessage="Enter your email" Text="*" /><br />
Subject <asp:TextBox ID="txtsub" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtsub" ErrorMessage="Enter a subject" Text="*" /><br />
Comments <asp:TextBox ID="textcomments" runat="server" TextMode="MultiLine" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="textcomments" ErrorMessage="Enter your comments" Text="*" /><br />
<asp:ValidationSummary ID="ValidationSummary1" runat="server" />
<asp:Label ID="Label1" runat="server" /><br />
<asp:Button ID="Button1" runat="server" Text="Send" OnClick="Button1_Click" />
</form>
