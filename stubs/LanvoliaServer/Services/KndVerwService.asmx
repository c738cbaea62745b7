<%@ WebService Class="LanvoliaServer.Services.KndVerwService" %>
