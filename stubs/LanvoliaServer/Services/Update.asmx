<%-- Stands in for the update server the MILATIA updater asks (code in Services/Update.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Update" %>
