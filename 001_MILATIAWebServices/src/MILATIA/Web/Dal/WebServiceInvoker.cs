/*
 * Wraps web service calls so each one is traced under the name of the method that called Invoke,
 * with a start and an end line written to both Trace and LogHelper. The generic overload also
 * turns a returned BaseGetBack with a nonzero ErrorCode into a WebServiceException. One shared
 * instance is reached through Instance.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using MILATIA.Base.Exceptions;
using MILATIA.Base.Helper;
using MILATIA.Web.Dal;

namespace MILATIA.Web.Dal
{
    public class WebServiceInvoker
    {

        private static readonly WebServiceInvoker Invoker = new WebServiceInvoker();


        /// <summary>
        /// Private by default, so Instance is the only way to get the object.
        /// </summary>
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
            // The timestamp is computed separately for each sink, so the two lines may show
            // slightly different milliseconds.
            Trace.WriteLine(new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds.ToString() + "\t\t\t" + msg);
            LogHelper.Add(new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds.ToString() + "\t\t\t" + msg);
        }



        /// <summary>
        /// Class and method that called Invoke: frame 0 is this method, frame 1 Invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string CallerName()
        {
            // NoInlining on this method and both Invoke overloads keeps this frame count right;
            // the result names the method that called Invoke, not the lambda passed in.
            MethodBase caller = new StackFrame(2).GetMethod();
            return caller.DeclaringType.Name + "." + caller.Name;
        }

        public delegate T InvokerDelegate<T>();
        public delegate void InvokerDelegate();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T Invoke<T>(InvokerDelegate<T> methodCall) where T : class
        {
            T result = default(T);
            string call = CallerName();

            try
            {
                Debug.WriteLine("Start WebSvcCall " + call);
                WriteTraceMsg("Start WebSvcCall " + call);
                result = methodCall();

                WriteTraceMsg("End WebSvcCall " + call);
            }
            finally
            {
                // Runs even when methodCall throws; result is then null, so the original exception
                // goes on unchanged. Example: a BaseGetBack with ErrorCode -96002 is thrown as a
                // WebServiceException carrying -96002 and its ErrorId, after the end line was
                // logged.
                if (result != null && result is MILATIA.Web.Services.BackTypes.BaseGetBack
                    && (result as MILATIA.Web.Services.BackTypes.BaseGetBack).ErrorCode != 0)
                    throw new WebServiceException() { ErrorCode = (result as MILATIA.Web.Services.BackTypes.BaseGetBack).ErrorCode, ErrorId = (result as MILATIA.Web.Services.BackTypes.BaseGetBack).ErrorId };
            }

   

            return result;
        }

        /// <summary>
        /// Any exception from the call or from logging is passed on to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Invoke(InvokerDelegate methodCall) 
        {
            string call = CallerName();
            try
            {
                WriteTraceMsg("Start WebSvcCall " + call);
                // No ErrorCode check here; if the call throws, the end line is not written.
                methodCall();
                WriteTraceMsg("End WebSvcCall " + call);
            }
            catch
            {
                throw;
            }
        }
    }
}
