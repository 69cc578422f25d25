using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Privobex.Agents.PowerShell")]
[assembly: InternalsVisibleTo("BuildMaster")]
