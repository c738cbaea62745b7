<%-- Stands in for the product's server: UserService (contract in Services/UserService.Contract.cs, code in Services/UserService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.UserService" %>
