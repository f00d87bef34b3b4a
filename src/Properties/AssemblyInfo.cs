using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("BImageStudio")]
[assembly: AssemblyProduct("BImageStudio")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("BImageStudio.Tests")]

// Program reads all four numbers for the update check and the crash report.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
