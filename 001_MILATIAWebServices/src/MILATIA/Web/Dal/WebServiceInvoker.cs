using System;
using System.Diagnostics;
using MILATIA.Base.Exceptions;
using MILATIA.Base.Helper;
using MILATIA.Web.Dal;

namespace MILATIA.Web.Dal
{
    public class WebServiceInvoker
    {

        /// <summary>
        /// Created once at type initialisation; with the private constructor, Instance is the only
        /// way to reach it.
        /// </summary>
        private static readonly WebServiceInvoker Invoker = new WebServiceInvoker();


        WebServiceInvoker()
        { 
        }

        public static WebServiceInvoker Instance
        {
            get
            {
                return Invoker;
            }
        }

        static void WriteTraceMsg(string msg)
        {
            // The timestamp is computed separately for the trace and for the log, so the two may
            // differ slightly.
            Trace.WriteLine(new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds.ToString() + "\t\t\t" + msg);
            LogHelper.Add(new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds.ToString() + "\t\t\t" + msg);
        }



        public delegate T InvokerDelegate<T>();
        public delegate void InvokerDelegate();

        public T Invoke<T>(InvokerDelegate<T> methodCall) where T : class
        {
            T result = default(T);

            try
            {
                Debug.WriteLine("Start WebSvcCall " + methodCall.ToString());
                WriteTraceMsg("Start WebSvcCall WebFuncRepairTimes.GetHinweis");
                result = methodCall();

                WriteTraceMsg("End WebSvcCall WebFuncRepairTimes.GetHinweis");
            }
            finally
            {
                // This runs in finally. If methodCall threw, result is still null, so this is
                // skipped and the original exception propagates. A result carrying a nonzero
                // ErrorCode is thrown as WebServiceException instead of being returned.
                if (result != null && result is MILATIA.Web.Services.BackTypes.BaseGetBack
                    && (result as MILATIA.Web.Services.BackTypes.BaseGetBack).ErrorCode != 0)
                    throw new WebServiceException() { ErrorCode = (result as MILATIA.Web.Services.BackTypes.BaseGetBack).ErrorCode, ErrorId = (result as MILATIA.Web.Services.BackTypes.BaseGetBack).ErrorId };
            }

   

            return result;
        }

        /// <summary>
        /// Any exception from the call or from logging is swallowed, so the caller gets no signal
        /// whether the call succeeded.
        /// </summary>
        public void Invoke(InvokerDelegate methodCall) 
        {
            try
            {
                WriteTraceMsg("Start WebSvcCall WebFuncRepairTimes.GetHinweis");
                methodCall();
                WriteTraceMsg("End WebSvcCall WebFuncRepairTimes.GetHinweis");
            }
            catch
            {
                // ignore exceptions :-(
            }
        }
    }
}
