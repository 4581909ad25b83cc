// Métodos de DelegateCache, PredicateCache, Predicates e AmountCache sobre os modelos de Gestor.Modelos: os corpos
// estão ocultos.
using System;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;

namespace Singletons
{
    internal static partial class DelegateCache
    {
        public static Func<OrcamentoItem, decimal> ItemPriceSelector;
        public static Func<OrcamentoItem, decimal> ItemTotalSelector;
        public static CustomDisplayTextEventHandler CustomDisplayTextHandler;

        internal sealed partial class Metodos
        {
            public bool IsItemActive(OrcamentoItem item) => throw Oculto.Chamada("DelegateCache.IsItemActive");
            public decimal GetItemValue(OrcamentoItem item) => throw Oculto.Chamada("DelegateCache.GetItemValue");
            public decimal GetItemDiscount(OrcamentoItem item) => throw Oculto.Chamada("DelegateCache.GetItemDiscount");
            public decimal GetItemTotal(OrcamentoItem item) => throw Oculto.Chamada("DelegateCache.GetItemTotal");
            public decimal GetSubtotal(OrcamentoItem item) => throw Oculto.Chamada("DelegateCache.GetSubtotal");
            public decimal GetTotal(OrcamentoItem item) => throw Oculto.Chamada("DelegateCache.GetTotal");
            public decimal GetPaymentAmount(OrcamentoPagamento pagamento) => throw Oculto.Chamada("DelegateCache.GetPaymentAmount");
            public void FormatCustomerDisplay(object sender, CustomDisplayTextEventArgs e) => throw Oculto.Chamada("DelegateCache.FormatCustomerDisplay");
        }
    }

    internal static partial class PredicateCache
    {
        internal sealed partial class Metodos
        {
            public bool IsEntryMatch(ReceberPagar conta) => throw Oculto.Chamada("PredicateCache.IsEntryMatch");
            public bool IsEntryInStatus(ReceberPagar conta) => throw Oculto.Chamada("PredicateCache.IsEntryInStatus");
            public bool IsFirstKind(ConhecimentoTransporteDocumento documento) => throw Oculto.Chamada("PredicateCache.IsFirstKind");
            public bool IsSecondKind(ConhecimentoTransporteDocumento documento) => throw Oculto.Chamada("PredicateCache.IsSecondKind");
            public bool IsThirdKind(ConhecimentoTransporteDocumento documento) => throw Oculto.Chamada("PredicateCache.IsThirdKind");
            public bool IsListed(ConhecimentoTransporteDocumento documento) => throw Oculto.Chamada("PredicateCache.IsListed");
        }
    }

    internal static partial class Predicates
    {
        public static Func<OrcamentoDevolucaoItem, bool> ReturnedQuantityFilter;
        public static Func<OrcamentoDevolucaoItem, bool> ReturnedBalanceFilter;
        public static Func<OrcamentoDevolucaoItem, bool> PendingReturnFilter;
        public static Func<OrcamentoDevolucaoItem, decimal> ReturnItemValueSelector;

        internal sealed partial class Metodos
        {
            public bool ReturnedEqualsInvoiced(OrcamentoDevolucaoItem item) => throw Oculto.Chamada("Predicates.ReturnedEqualsInvoiced");
            public bool HasNoReturnedQuantity(OrcamentoDevolucaoItem item) => throw Oculto.Chamada("Predicates.HasNoReturnedQuantity");
            public bool HasNoPendingQuantity(OrcamentoDevolucaoItem item) => throw Oculto.Chamada("Predicates.HasNoPendingQuantity");
            public decimal GetReturnedValue(OrcamentoDevolucaoItem item) => throw Oculto.Chamada("Predicates.GetReturnedValue");
        }
    }

    internal static partial class AmountCache
    {
        internal sealed partial class Metodos
        {
            public decimal GetInvoiceAmount(PedidoCompraFatura fatura) => throw Oculto.Chamada("AmountCache.GetInvoiceAmount");
        }
    }
}
