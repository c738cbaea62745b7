// Stands in for the product's server: the application class behind Global.asax. At start it
// loads the settings (config.xml, through ManagedHttpApplication) and the data store from the
// seed folder.
using System;
using System.Collections;
using System.IO;
using LanvoliaServer.Data;
using MILATIA.Web;

namespace LanvoliaServer
{
    public class Global : ManagedHttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            ManagedApplication_Start(sender, e);
            Hashtable config = (Hashtable)Application["CONFIG"];
            if (config["SESSION_IDLE_MINUTES"] is int)
            {
                Sessions.IdleMinutes = (int)config["SESSION_IDLE_MINUTES"];
            }
            Store.Load(Path.Combine(Server.MapPath("~"), (string)config["SEED_FOLDER"]));
        }
    }
}
