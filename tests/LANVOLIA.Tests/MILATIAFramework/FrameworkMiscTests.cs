/*
 * Collects small framework checks. All EError names for success equal 0. Proxy.GetWebProxy goes
 * direct when switched off or for a loopback target. The linker timestamp read from an assembly
 * lies close to its file time.
 */
using System;
using System.IO;
using MILATIA.Diagnostics;
using MILATIA.Enums;
using MILATIA.Globalization;
using MILATIA.Net;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    public class FrameworkMiscTests
    {
        [Fact]
        public void AllSuccessNamesAreZero()
        {
            foreach (var e in new[] { EError.None, EError.NONE, EError.NoError, EError.Okay, EError.OKAY, EError.SP_OK, EError.Code0 })
                Assert.Equal(0, (int)e);
        }

        [Fact]
        public void ProxyIsUsedOnlyWhenSwitchedOnAndNotForLocalAddresses()
        {
            var proxy = new Proxy { UseProxy = false, HttpUse = true, HttpAddress = "proxy.example", HttpPort = 3128 };
            Uri target = new Uri("http://service.example/x.asmx");
            // GetProxy returns the target itself when the request goes direct, without a proxy.
            Assert.Equal(target, proxy.GetWebProxy(target.ToString()).GetProxy(target));

            proxy.UseProxy = true;
            // With the switch on, requests go to the configured address and port.
            Assert.Equal(new Uri("http://proxy.example:3128/"), proxy.GetWebProxy(target.ToString()).GetProxy(target));

            Uri local = new Uri("http://127.0.0.1/x.asmx");
            // A loopback address goes direct even with UseProxy on.
            Assert.Equal(local, proxy.GetWebProxy(local.ToString()).GetProxy(local));
        }

        [Fact]
        public void BuildTimestampIsTheLinkTime()
        {
            var assembly = typeof(LanguageManager).Assembly;
            DateTime stamp = LinkerInformation.GetBuildTimestamp(assembly);
            // The stamp may be up to ten minutes older than the file's write time, and no later
            // than a minute from now.
            Assert.InRange(stamp, File.GetLastWriteTime(assembly.Location).AddMinutes(-10), DateTime.Now.AddMinutes(1));
        }
    }
}
