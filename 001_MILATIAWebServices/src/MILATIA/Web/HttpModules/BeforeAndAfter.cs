/*
 * Measures how long each request takes: BeginRequest stores a start time in milliseconds, and
 * EndRequest stores the end time and the difference in gesamt.
 */
using System;
using System.Web;
using MILATIA.Base.Helper;

namespace MILATIA.Web.HttpModules
{
    public class BeforeAndAfter : IHttpModule
    {
        private string copyrightBefore = "<!-- {0} -->";
        private string copyrightAfter = "<!-- {0} -->";

        /// <summary>
        /// Instance fields, so each module instance keeps its own times; ASP.NET gives every
        /// HttpApplication its own modules and runs one request at a time on it.
        /// </summary>
        double start;
        double end;
        double gesamt;

        #region HttpModule Implementation
        private void before(Object sender, EventArgs e)
        {
            start = new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds;
            HttpApplication application = (HttpApplication)sender;
        }
        private void after(Object sender, EventArgs e)
        {
            end = new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds;
            gesamt = end - start;

            HttpApplication application = (HttpApplication)sender;
        }

        public void Init(HttpApplication context)
        {
            context.BeginRequest += new EventHandler(before);
            context.EndRequest += new EventHandler(after);
        }

        public void Dispose() { }
        #endregion
    }
}
