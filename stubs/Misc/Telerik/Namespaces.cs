// Stand-in for the Telerik WinForms controls (the real ones can't be had here). The project's
// files name these namespaces in using directives without taking anything from them; each only
// has to exist.
namespace Telerik.WinControls { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Layouts { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Primitives { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI { internal static class NamespaceMarker { } }
