using System.Reflection;

[assembly: AssemblyTitle("AddHash")]
[assembly: AssemblyDescription("Merges forensic hash sets into one set of unique MD5 hashes")]
[assembly: AssemblyProduct("AddHash")]
[assembly: AssemblyCopyright("Copyright © John Sample")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
