using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("XfsSharp.Tests")]
