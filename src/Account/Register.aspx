<%@ Page Title="Registrarse" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.Account.Register" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Crear una cuenta</h2>
    <asp:CreateUserWizard ID="RegisterUser" runat="server" EnableViewState="false" LoginCreatedUser="false"
        OnCreatedUser="RegisterUser_CreatedUser" UserNameLabelText="Usuario:" PasswordLabelText="Contraseña:"
        ConfirmPasswordLabelText="Confirmar contraseña:" EmailLabelText="Correo electrónico:"
        CreateUserButtonText="Crear usuario" ConfirmPasswordCompareErrorMessage="Las contraseñas no coinciden."
        DuplicateUserNameErrorMessage="Ese nombre de usuario ya está en uso.">
        <WizardSteps>
            <asp:CreateUserWizardStep ID="RegisterUserWizardStep" runat="server" Title="" />
            <asp:CompleteWizardStep runat="server" />
        </WizardSteps>
    </asp:CreateUserWizard>
</asp:Content>
