// Stand-in for the SharpBal libraries (the real ones can't be had here). The project's files name
// these namespaces in using directives without taking anything from them; each only has to exist.
namespace SharpBal.AccessControl { internal static class NamespaceMarker { } }
namespace SharpBal.Config { internal static class NamespaceMarker { } }
namespace SharpBal.CoreBO.Abstracts { internal static class NamespaceMarker { } }
namespace SharpBal.Data { internal static class NamespaceMarker { } }
namespace SharpBal.Data.Criteria { internal static class NamespaceMarker { } }
namespace SharpBal.Dominio { internal static class NamespaceMarker { } }
namespace SharpBal.Exceptions { internal static class NamespaceMarker { } }
namespace SharpBal.Hook { internal static class NamespaceMarker { } }
namespace SharpBal.Models.Request { internal static class NamespaceMarker { } }
namespace SharpBal.Operations { internal static class NamespaceMarker { } }
namespace SharpBal.Rocket.API { internal static class NamespaceMarker { } }
namespace SharpBal.Utils { internal static class NamespaceMarker { } }
namespace SharpBal.Utils.Constantes { internal static class NamespaceMarker { } }
namespace SharpBalanca.Utilitarios { internal static class NamespaceMarker { } }
namespace SharpBalClasses2023.Retorno { internal static class NamespaceMarker { } }
