<%@ WebService Class="LanvoliaServer.Services.UserService" %>
