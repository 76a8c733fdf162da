using System.Reflection;

// The version the update check (FormInicio.ValidateNewVersion) compares with the one the update site offers.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyTitle("Alpha Seguimiento")]
