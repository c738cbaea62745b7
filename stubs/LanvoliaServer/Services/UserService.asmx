<%-- Stands in for the product's server: the user service (code in Services/UserService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.UserService" %>
