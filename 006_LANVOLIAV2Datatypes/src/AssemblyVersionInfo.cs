using System;
using System.Linq;
using System.Reflection;

namespace LANVOLIA.V2.Datatypes
{
    /// <summary>
    /// A class of relevant version informations on an assembly.
    /// </summary>
    public class AssemblyVersionInfo
    {
        /// <summary>
        /// Gets assembly version info's.
        /// </summary>
        /// <param name="assembly">assembly to get info from.</param>
        /// <returns>an instance of AssemblyVersionInfo</returns>
        public static AssemblyVersionInfo GetAssemblyVersionInfo(Assembly assembly)
        {
            AssemblyName an = assembly.GetName();
            // The name and location are set before the try block, so they survive even when the
            // build-time lookup fails.
            var assemblyVersionInfo = new AssemblyVersionInfo { AssemblyName = an.Name, FilePath = assembly.Location };
            try
            {
                assemblyVersionInfo.BuildTime = MILATIA.Diagnostics.LinkerInformation.GetBuildTimestamp(assembly);
                // Only assemblies whose name starts with "LANVOLIA" get the build-time-based version
                // string.
                if (assemblyVersionInfo.AssemblyName.IndexOf("LANVOLIA", 0, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    // The days, hours, minutes and seconds since 2000-01-01 become the third and
                    // fourth parts. For example, a version 2.5 built 100 days, 3 h 4 min 5 s after
                    // that date gives "2.5.100.30405".
                    var timeSpan = assemblyVersionInfo.BuildTime.Value - new DateTime(2000, 1, 1);
                    assemblyVersionInfo.Version =
                        string.Format("{0}.{1}.{2}.{3}{4:00}{5:00}",
                        an.Version.Major, an.Version.Minor, timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                }
            }
            catch
            {
            }
            // This falls back to the plain assembly version when the timestamp lookup threw or the
            // name did not match.
            if (string.IsNullOrWhiteSpace(assemblyVersionInfo.Version))
                assemblyVersionInfo.Version = an.Version.ToString();
            return assemblyVersionInfo;
        }
        /// <summary>
        /// Gets or sets the name of the assembly.
        /// </summary>
        /// <value>
        /// The name of the assembly.
        /// </value>
        public string AssemblyName { get; set; }
        /// <summary>
        /// Gets or sets the build time.
        /// </summary>
        /// <value>
        /// The build time.
        /// </value>
        public DateTime? BuildTime { get; set; }
        /// <summary>
        /// Gets or sets the path where the assembly is located or should be located.
        /// </summary>
        /// <value>
        /// The file path.
        /// </value>
        public string FilePath { get; set; }
        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version { get; set; }
    }
}
