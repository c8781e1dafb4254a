<%@ Application Inherits="WebAPIIntegration.Global" Language="C#" %>
