<%@ Application Codebehind="Global.asax.cs" Inherits="_2__Obligatorio_AP2_Biblioteca.Global" Language="C#" %>
