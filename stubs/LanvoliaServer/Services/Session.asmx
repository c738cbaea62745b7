<%-- Stands in for the product's server: the session service (code in Services/Session.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Session" %>
