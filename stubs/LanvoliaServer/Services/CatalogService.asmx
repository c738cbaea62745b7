<%-- Stands in for the product's server: the catalogue service (code in Services/CatalogService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.CatalogService" %>
