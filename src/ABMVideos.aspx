<%@ Page Title="Videos" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ABMVideos.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.ABMVideos" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Videos</h2>
    <p>Id: <asp:TextBox ID="TxtId" runat="server" /></p>
    <p>Título: <asp:TextBox ID="TxtTitulo" runat="server" /></p>
    <p>Copias: <asp:TextBox ID="TxtCopias" runat="server" /></p>
    <p>Productor: <asp:TextBox ID="TxtProductor" runat="server" /></p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click" />
        <asp:Button ID="btnBaja" runat="server" Text="Baja" OnClick="btnBaja_Click" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
    </p>
    <p><asp:Label ID="lblMensaje" runat="server" /></p>
    <asp:ListBox ID="lstVideo" runat="server" Rows="10" />
</asp:Content>
