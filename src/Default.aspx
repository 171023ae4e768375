<%@ Page Title="Inicio" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="_Default.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Bienvenido a la Biblioteca</h2>
    <p>Use el menú para dar de alta, modificar y dar de baja estudiantes, profesores, libros, revistas y videos.</p>
</asp:Content>
