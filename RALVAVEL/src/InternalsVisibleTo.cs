using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RenmeNo")]
[assembly: InternalsVisibleTo("Tests")]
