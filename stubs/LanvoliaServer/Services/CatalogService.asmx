<%-- Stands in for the product's server: CatalogService (contract in Services/CatalogService.Contract.cs, code in Services/CatalogService.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.CatalogService" %>
