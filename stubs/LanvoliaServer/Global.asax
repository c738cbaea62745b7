<%-- Stands in for the product's server: the application class. --%>
<%@ Application Inherits="LanvoliaServer.Global" Language="C#" %>
