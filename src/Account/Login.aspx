<%@ Page Title="Iniciar sesión" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.Account.Login" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Iniciar sesión</h2>
    <p>Ingrese su usuario y contraseña.
        <asp:HyperLink ID="RegisterHyperLink" runat="server" EnableViewState="false">Regístrese</asp:HyperLink> si no tiene una cuenta.</p>
    <asp:Login ID="LoginUser" runat="server" EnableViewState="false" TitleText="" UserNameLabelText="Usuario:"
        PasswordLabelText="Contraseña:" RememberMeText="Recordarme" LoginButtonText="Iniciar sesión"
        FailureText="El usuario o la contraseña no son correctos. Intente de nuevo." />
</asp:Content>
