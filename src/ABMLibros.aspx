<%@ Page Title="Libros" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ABMLibros.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.ABMLibros" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Libros</h2>
    <p><asp:Label ID="Label1" runat="server" Text="Id:" /> <asp:TextBox ID="TxtId" runat="server" /></p>
    <p><asp:Label ID="Label2" runat="server" Text="Título:" /> <asp:TextBox ID="TxtTitulo" runat="server" /></p>
    <p><asp:Label ID="Label3" runat="server" Text="Autor:" /> <asp:TextBox ID="TxtAutor" runat="server" /></p>
    <p><asp:Label ID="Label4" runat="server" Text="Editorial:" /> <asp:TextBox ID="TxtEditorial" runat="server" /></p>
    <p><asp:Label ID="Label5" runat="server" Text="Copias:" /> <asp:TextBox ID="TxtCopias" runat="server" /></p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click" />
        <asp:Button ID="btnBaja" runat="server" Text="Baja" OnClick="btnBaja_Click" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
    </p>
    <p><asp:Label ID="lblMensaje" runat="server" /></p>
    <asp:ListBox ID="lstLibros" runat="server" Rows="10" />
</asp:Content>
