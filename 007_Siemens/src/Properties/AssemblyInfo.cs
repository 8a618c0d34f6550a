using System.Runtime.CompilerServices;

// The tests reach the internal error packing (Module1) and member flag packing.
[assembly: InternalsVisibleTo("Dorroro.Tests")]
