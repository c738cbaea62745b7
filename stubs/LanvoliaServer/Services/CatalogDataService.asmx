<%-- Stands in for the product's server: the catalogue-data service (code in Services/CatalogDataService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.CatalogDataService" %>
