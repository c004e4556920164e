using System.Reflection;

[assembly: AssemblyCompany("BranoFen")]
[assembly: AssemblyDefaultAlias("fll.dll")]
[assembly: AssemblyDescription("Library for Functions Layer (tentative)")]
[assembly: AssemblyFileVersion("4.0.2.1")]
[assembly: AssemblyInformationalVersion("4.0.2.1")]
[assembly: AssemblyProduct("AllPF Library (tentative)")]
[assembly: AssemblyTitle("fll.dll")]
[assembly: AssemblyVersion("4.0.2.1")]
