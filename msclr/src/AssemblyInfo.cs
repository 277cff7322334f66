using System.Runtime.CompilerServices;

// The tests call Module1 and the native structs, which are internal.
[assembly: InternalsVisibleTo("Tests")]
