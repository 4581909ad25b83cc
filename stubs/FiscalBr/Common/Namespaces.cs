// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// namespaces Gestor imports without using their members; each holds one small type so it exists.
namespace FiscalBr.Common.TiposFull { internal static class TiposFull { } }
namespace FiscalBr.Common.Models.Base { internal static class ModelosBase { } }
namespace FiscalBr.EFDFiscal.Enumerators { internal static class Enumeradores { } }
namespace FiscalBr.EFDFiscal.Interfaces { internal interface IRegistroBloco { } }
namespace FiscalBr.EFDFiscal.Registro0.Enums { internal static class EnumsRegistro0 { } }
namespace FiscalBr.EFDFiscal.Registro0200.Enums { internal static class EnumsRegistro0200 { } }
namespace FiscalBr.NFCe { internal static class NFCe { } }
namespace FiscalBr.NFCe.Persistencia { internal static class Persistencia { } }
namespace FiscalBr.EFDContribuicoes { internal static class EFDContribuicoes { } }
