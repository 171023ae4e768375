<%@ Page Title="Acerca de" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Acerca de</h2>
    <p>Catálogo de la biblioteca: estudiantes, profesores, libros, revistas y videos.</p>
</asp:Content>
