using System.Reflection;

// Information about this assembly is defined by the following attributes.

[assembly: AssemblyTitle("ActiveDirectoryImport")]
[assembly: AssemblyProduct("ActiveDirectoryImport")]
[assembly: AssemblyCopyright("Copyright © Velviro, Inc. 2021")]
[assembly: AssemblyTrademark("")]

//The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".

[assembly: AssemblyVersion("2021.1.0.0")]
