/*
 * Page base class whose OnPreInit reads the CONFIG Hashtable from application state, and its
 * BRUNO_APP_NAME entry, before base pre-init runs.
 */
namespace MILATIA.Web.UI
{
    using System;
    using System.Collections;
    using System.Web.UI;

    public class ManagedPage : System.Web.UI.Page
    {
        protected Hashtable _Config;
        protected string _AppName;

        protected override void OnPreInit(EventArgs e)
        {
            _Config = Application["CONFIG"] as Hashtable;
            _AppName = _Config["BRUNO_APP_NAME"] as string;
            base.OnPreInit(e);
        }
    }
}
