// Stands in for the product's server: the application class behind Global.asax.
using System;
using MILATIA.Web;

namespace LanvoliaServer
{
    public class Global : ManagedHttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            ManagedApplication_Start(sender, e);
        }
    }
}
