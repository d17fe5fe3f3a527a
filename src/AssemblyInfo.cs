using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("ixvidor-CRM-Extension")]
[assembly: AssemblyDescription("ixvidor communyKEYtion Connector for Outlook")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("ixvidor-CRM-Extension")]
[assembly: AssemblyCopyright("Copyright © Example Software 2010")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

// The tests start the add-in through the stand-in and point Globals at temporary folders.
[assembly: InternalsVisibleTo("ixvidor_CRM_Extension.Tests")]

[assembly: Guid("e4d10245-d43a-485a-a6df-0d227e8acca7")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
