<%-- Stands in for the product's server: the old handflt service (code in Services/Old/HandFlt.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Old.HandFlt" %>
