<%@ WebService Class="LanvoliaServer.Services.CatalogService" %>
