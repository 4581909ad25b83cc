// Namespaces da biblioteca SPED que o Gestor importa sem usar os seus membros.
namespace Cybevia.SINPED.Interop { internal static class Biblioteca { } }
namespace Cybevia.SINPED.Interop.Arquivos { internal static class Arquivos { } }
namespace Cybevia.SINPED.Interop.Classes { internal static class Classes { } }
namespace Cybevia.SINPED.Interop.Classes.FCont { internal static class FCont { } }
namespace Cybevia.SINPED.Interop.Classes.SPED.Bloco0 { internal static class Bloco0 { } }
namespace Cybevia.SINPED.Interop.Classes.SPED.zzTableMappings { internal static class TableMappings { } }
namespace Cybevia.SINPED.Interop.zzTableMappings { internal static class TableMappings { } }
