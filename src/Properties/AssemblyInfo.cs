using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("OPT")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("OPT.Tests")]
