<%-- Stands in for the product's server: CatalogDataService (contract in Services/CatalogDataService.Contract.cs, code in Services/CatalogDataService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.CatalogDataService" %>
