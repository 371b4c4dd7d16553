using System.Runtime.CompilerServices;

// The start hosts the module's internal controls (the cumulus queries) in its own windows.
[assembly: InternalsVisibleTo("Seguros")]
