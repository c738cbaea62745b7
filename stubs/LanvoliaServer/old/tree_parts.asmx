<%-- Stands in for the product's server: the old tree_parts service (code in Services/Old/Tree_Parts.cs). --%>
<%@ WebService Class="LanvoliaServer.Services.Old.Tree_Parts" %>
