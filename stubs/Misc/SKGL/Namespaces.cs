// Stand-in for the SKGL serial-key library (the real one can't be had here). The project's files
// name its namespace in using directives without taking anything from it; it only has to exist.
namespace SKGL { internal static class NamespaceMarker { } }
