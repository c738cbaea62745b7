<%@ WebService Class="LanvoliaServer.Services.CatalogDataService" %>
