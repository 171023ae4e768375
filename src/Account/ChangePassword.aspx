<%@ Page Title="Cambiar contraseña" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.Account.ChangePassword" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cambiar contraseña</h2>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" EnableViewState="false" ChangePasswordTitleText=""
        PasswordLabelText="Contraseña actual:" NewPasswordLabelText="Nueva contraseña:"
        ConfirmNewPasswordLabelText="Confirmar nueva contraseña:" ChangePasswordButtonText="Cambiar contraseña"
        CancelButtonText="Cancelar" ContinueButtonText="Continuar" CancelDestinationPageUrl="~/"
        SuccessTitleText="" SuccessText="Su contraseña ha sido cambiada."
        ConfirmPasswordCompareErrorMessage="Las contraseñas nuevas no coinciden."
        SuccessPageUrl="~/Account/ChangePasswordSuccess.aspx" ContinueDestinationPageUrl="~/Account/ChangePasswordSuccess.aspx" />
</asp:Content>
