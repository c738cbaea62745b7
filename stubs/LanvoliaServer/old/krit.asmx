<%-- Stands in for the product's server: the old krit service (code in Services/Old/Krit.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Old.Krit" %>
