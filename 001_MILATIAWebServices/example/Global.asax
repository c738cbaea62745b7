<%-- Example application of the MILATIA web-service framework: its configuration is loaded at start. --%>
<%@ Application Language="C#" Inherits="MILATIA.Web.ManagedHttpApplication" %>
<script runat="server">
  protected void Application_Start(object sender, EventArgs e)
  {
    ManagedApplication_Start(sender, e);
  }
</script>
