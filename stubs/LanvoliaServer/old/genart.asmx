<%-- Stands in for the product's server: the old genart service (code in Services/Old/GenArt.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Old.GenArt" %>
