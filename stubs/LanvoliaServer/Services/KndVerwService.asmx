<%-- Stands in for the product's server: the customer-management service (code in Services/KndVerwService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.KndVerwService" %>
