using System;
using System.IO;
using System.Reflection;

namespace MILATIA.Diagnostics
{
    /// <summary>
    /// Information the linker wrote into an assembly's file.
    /// </summary>
    public static class LinkerInformation
    {
        /// <summary>
        /// The link time stamp of the assembly's PE file header, as local time.
        /// </summary>
        public static DateTime GetBuildTimestamp(Assembly assembly)
        {
            // PE layout: the offset of the PE signature is at 0x3C; the COFF header follows the
            // 4-byte signature and holds TimeDateStamp (seconds since 1970, UTC) at offset 4.
            const int peHeaderOffset = 60;
            const int linkerTimestampOffset = 8;
            byte[] buffer = new byte[2048];
            using (FileStream stream = new FileStream(assembly.Location, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                stream.Read(buffer, 0, buffer.Length);
            }
            int peOffset = BitConverter.ToInt32(buffer, peHeaderOffset);
            int secondsSince1970 = BitConverter.ToInt32(buffer, peOffset + linkerTimestampOffset);
            DateTime linkTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(secondsSince1970);
            return linkTime.ToLocalTime();
        }
    }
}
