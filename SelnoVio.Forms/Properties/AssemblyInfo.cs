using System.Reflection;

// The program's name, version and copyright, which the about box and the updater read.
[assembly: AssemblyTitle("小白兔记账")]
[assembly: AssemblyProduct("小白兔记账")]
[assembly: AssemblyCopyright("Copyright © 2021")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
