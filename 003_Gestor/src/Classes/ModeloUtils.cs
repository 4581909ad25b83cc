using System;

namespace Gestor
{
    /// <summary>
    /// Cálculos de multa e juros dos títulos sob os nomes que ReceberPagar pede: fazem o trabalho
    /// de Util (multa, juros comercial por dia) e de ValoresUtil (juros composto, do vencimento à data).
    /// </summary>
    public static class ModeloUtils
    {
        public static decimal PercentualSobreValor(decimal valor, decimal percentual) { return Util.CalcularMulta(valor, percentual); }
        public static decimal PercentualSobreValorAcumulativo(decimal valor, decimal percentual, DateTime data, DateTime vencimento) { return Ferramentas.ValoresUtil.CalcularValorJurosComposto(valor, percentual, data, vencimento); }
        public static decimal PercentualSobreValorAcumulativoHoje(decimal valor, decimal percentual, DateTime data, DateTime vencimento) { return Util.CalcularJurosComercial(valor, percentual, vencimento, data); }
    }
}
