using System.Runtime.CompilerServices;

// The tests call the module's internal lock helpers.
[assembly: InternalsVisibleTo("Tests")]
