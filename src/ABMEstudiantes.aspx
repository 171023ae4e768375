<%@ Page Title="Estudiantes" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ABMEstudiantes.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.ABMEstudiantes" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Estudiantes</h2>
    <p><asp:Label ID="Label5" runat="server" Text="Id:" /> <asp:TextBox ID="TxtId" runat="server" /></p>
    <p><asp:Label ID="Label6" runat="server" Text="Nombre:" /> <asp:TextBox ID="TxtNombre" runat="server" /></p>
    <p><asp:Label ID="Label7" runat="server" Text="Apellido:" /> <asp:TextBox ID="TxtApellido" runat="server" /></p>
    <p><asp:Label ID="Label8" runat="server" Text="Edad:" /> <asp:TextBox ID="TxtEdad" runat="server" /></p>
    <p><asp:Label ID="Label9" runat="server" Text="Clase:" /> <asp:TextBox ID="TxtClase" runat="server" /></p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click" />
        <asp:Button ID="btnBaja" runat="server" Text="Baja" OnClick="btnBaja_Click" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
    </p>
    <p><asp:Label ID="lblMensaje" runat="server" /></p>
    <asp:ListBox ID="lstEstudiante" runat="server" Rows="10" />
</asp:Content>
