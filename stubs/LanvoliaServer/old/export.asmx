<%-- Stands in for the product's server: the old export service (code in Services/Old/Export.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Old.Export" %>
