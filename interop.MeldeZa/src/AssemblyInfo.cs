using System.Reflection;

[assembly: AssemblyVersion("2026.301.2064.782")]
