<%@ WebService Class="LanvoliaServer.Services.Session" %>
