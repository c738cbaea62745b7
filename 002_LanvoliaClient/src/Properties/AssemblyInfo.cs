using System.Reflection;

// The program's version: MainAppTemp.Version reads it for the title and asks the update server
// with it.
[assembly: AssemblyTitle("LANVOLIA.Program")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
