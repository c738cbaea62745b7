<%@ WebService Class="LanvoliaServer.Services.Ping" %>
