using System;
using System.Linq;
using FiscalBr.EFDFiscal.BlocoC;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        /// <summary>
        /// Documento C100 em montagem no bloco C: seus itens C170 e resumos C190 são os de NotaFiscalId igual ao Id dele.
        /// </summary>
        private sealed class DocumentContext
        {
            public InvoiceRecordC100 EmitenteCode;

            public bool MatchesEmitenteItem(InvoiceItemRecordC170 item) => item.NotaFiscalId == EmitenteCode.Id;

            public bool MatchesEmitenteRecord(InvoiceSummaryRecordC190 registro) => registro.NotaFiscalId == EmitenteCode.Id;
        }

        /// <summary>
        /// Filtros do bloco E: os C190 de CFOP de débito e os de CFOP que aproveita crédito (pelas regras do
        /// controlador dono) e os C197 de código na lista AllowedCodes.
        /// </summary>
        private sealed class AllowedCodeFilter
        {
            public SpedController Owner;
            public string[] AllowedCodes;

            public bool IsAllowedParticipant(InvoiceSummaryRecordC190 registro) => Owner.CfopDebitos(registro.Cfop ?? 0);

            public bool IsAllowedCodeMatch(InvoiceSummaryRecordC190 registro) => Owner.CfopAproveitaCredito(registro.Cfop ?? 0);

            public bool IsAllowedC197Code(RegistroC197 registro) => AllowedCodes.Contains(registro.CodAj);
        }

        private sealed partial class LineBuffer
        {
            /// <summary>
            /// Texto das linhas 9900 escritas.
            /// </summary>
            public string Buffer = string.Empty;
        }
    }

    public static class SpedExt
    {
        /// <summary>
        /// A data no fuso de Brasília (o do sistema é tomado como origem).
        /// </summary>
        public static DateTime ToTimeZoneBrasil(this DateTime data)
        {
            TimeZoneInfo brasil;
            try { brasil = TimeZoneInfo.FindSystemTimeZoneById("E. South America Standard Time"); }
            catch (TimeZoneNotFoundException) { brasil = TimeZoneInfo.FindSystemTimeZoneById("America/Sao_Paulo"); }
            return TimeZoneInfo.ConvertTime(data, brasil);
        }

        /// <summary>
        /// Registra a exceção com os valores do objeto (o estado de quem a capturou).
        /// </summary>
        public static void Trace(this object dados, Exception ex) { ExceptionLogger.LogError(ex, dados); }
    }
}
