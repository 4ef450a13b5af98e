using System.Reflection;

// Read by the AssemblyInfo class (title, product and version on the login splash and the main window).
[assembly: AssemblyTitle("ELVABEX")]
[assembly: AssemblyProduct("ELVABEX - Solus Gestão de Materiais")]
[assembly: AssemblyVersion("1.0.0.0")]
