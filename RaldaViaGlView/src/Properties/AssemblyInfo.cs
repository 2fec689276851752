// The tests reach the 3D view's controls, which are internal.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RaldaVia.Tests")]
