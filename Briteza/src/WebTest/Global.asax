<%@ Application Codebehind="Global.asax.cs" Inherits="WebTest.Global" Language="C#" %>
