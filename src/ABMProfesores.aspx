<%@ Page Title="Profesores" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ABMProfesores.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.ABMProfesores" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Profesores</h2>
    <p><asp:Label ID="Label1" runat="server" Text="Id:" /> <asp:TextBox ID="TxtId" runat="server" /></p>
    <p><asp:Label ID="Label2" runat="server" Text="Nombre:" /> <asp:TextBox ID="TxtNombre" runat="server" /></p>
    <p><asp:Label ID="Label4" runat="server" Text="Apellido:" /> <asp:TextBox ID="TxtApellido" runat="server" /></p>
    <p><asp:Label ID="Label5" runat="server" Text="Ciudad:" /> <asp:TextBox ID="TxtCiudad" runat="server" /></p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click" />
        <asp:Button ID="btnBaja" runat="server" Text="Baja" OnClick="btnBaja_Click" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
    </p>
    <p><asp:Label ID="lblMensaje" runat="server" /></p>
    <asp:ListBox ID="lstProfesores" runat="server" Rows="10" />
</asp:Content>
