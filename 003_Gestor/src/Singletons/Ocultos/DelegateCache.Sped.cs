// Métodos de DelegateCache sobre os registros do SPED: os corpos estão ocultos.
using System;
using FiscalBr.EFDContribuicoes.BlocoC;
using FiscalBr.EFDFiscal.BlocoC;

namespace Singletons
{
    internal static partial class DelegateCache
    {
        public static Func<RegistroC175, decimal> C175AmountK;
        public static Func<RegistroC175, decimal> C175AmountL;
        public static Func<RegistroC175, decimal> C175AmountM;

        internal sealed partial class Metodos
        {
            public decimal GetPisBase(RegistroC175 registro) => throw Oculto.Chamada("DelegateCache.GetPisBase");
            public decimal GetCofinsAmount(RegistroC175 registro) => throw Oculto.Chamada("DelegateCache.GetCofinsAmount");
            public decimal GetCofinsBase(RegistroC175 registro) => throw Oculto.Chamada("DelegateCache.GetCofinsBase");
            public void ApplyEmitenteAndFreight(InvoiceRecordC100 registro) => throw Oculto.Chamada("DelegateCache.ApplyEmitenteAndFreight");
            public decimal ReadItemBaseAmount(InvoiceItemRecordC170 item) => throw Oculto.Chamada("DelegateCache.ReadItemBaseAmount");
            public decimal ReadItemTaxAmount(InvoiceItemRecordC170 item) => throw Oculto.Chamada("DelegateCache.ReadItemTaxAmount");
            public decimal ReadItemRate(InvoiceItemRecordC170 item) => throw Oculto.Chamada("DelegateCache.ReadItemRate");
            public bool IsItemTaxExempt(InvoiceItemRecordC170 item) => throw Oculto.Chamada("DelegateCache.IsItemTaxExempt");
            public bool IsRecordOfKind(InvoiceSummaryRecordC190 registro) => throw Oculto.Chamada("DelegateCache.IsRecordOfKind");
            public bool IsRecordCodeMatch(InvoiceSummaryRecordC190 registro) => throw Oculto.Chamada("DelegateCache.IsRecordCodeMatch");
            public decimal ReadRecordAmount(InvoiceSummaryRecordC190 registro) => throw Oculto.Chamada("DelegateCache.ReadRecordAmount");
            public decimal ReadRecordTaxAmount(InvoiceSummaryRecordC190 registro) => throw Oculto.Chamada("DelegateCache.ReadRecordTaxAmount");
            public decimal ReadC197Amount(RegistroC197 registro) => throw Oculto.Chamada("DelegateCache.ReadC197Amount");
            public decimal ReadC197Value(RegistroC197 registro) => throw Oculto.Chamada("DelegateCache.ReadC197Value");
        }
    }
}
