<%@ Page Title="Revistas" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ABMRevistas.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.ABMRevistas" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Revistas</h2>
    <p><asp:Label ID="Label5" runat="server" Text="Id:" /> <asp:TextBox ID="TxtId" runat="server" /></p>
    <p><asp:Label ID="Label6" runat="server" Text="Título:" /> <asp:TextBox ID="TxtTitulo" runat="server" /></p>
    <p><asp:Label ID="Label7" runat="server" Text="Copias:" /> <asp:TextBox ID="TxtCopias" runat="server" /></p>
    <p><asp:Label ID="Label8" runat="server" Text="Género:" /> <asp:TextBox ID="TxtGenero" runat="server" /></p>
    <p><asp:Label ID="Label9" runat="server" Text="Año:" /> <asp:TextBox ID="TxtAño" runat="server" /></p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click" />
        <asp:Button ID="btnBaja" runat="server" Text="Baja" OnClick="btnBaja_Click" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
    </p>
    <p><asp:Label ID="lblMensaje" runat="server" /></p>
    <asp:ListBox ID="lstRevista" runat="server" Rows="10" />
</asp:Content>
