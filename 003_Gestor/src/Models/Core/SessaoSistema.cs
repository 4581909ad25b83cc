using System;
using Gestor.Controllers.Sistema;
using Gestor.Models.Sistema;

namespace Gestor.Models.Core
{
    /// <summary>
    /// Dados da sessão: a empresa em uso e os padrões da sua configuração gravada.
    /// </summary>
    public static class SessaoSistema
    {
        public static EmpresaSessao EmpresaSessao => new EmpresaSessao
        {
            Id = AcessoDados.EmpresaId,
            TipoMovimentacaoCompraPadraoId = Configuracao?.TipoMovimentacaoCompraId ?? 0
        };

        public static DadosTributacaoSistema DadosTributacaoSistema => new DadosTributacaoSistema
        {
            AliquotaCreditoPadrao = (int?)Configuracao?.CreditoICMSAliquota
        };

        private static Configuracao Configuracao => ConfiguracaoController.GetConfiguracao(AcessoDados.EmpresaId);

        /// <summary>Data e hora como o banco as guarda (até os segundos).</summary>
        public static DateTime ToDataBd(this DateTime data)
        {
            return new DateTime(data.Year, data.Month, data.Day, data.Hour, data.Minute, data.Second);
        }
    }

    public class EmpresaSessao
    {
        public int Id { get; set; }
        public int TipoMovimentacaoCompraPadraoId { get; set; }
    }

    public class DadosTributacaoSistema
    {
        public int? AliquotaCreditoPadrao { get; set; }
    }

    public class ModeloException : Gestor.Abstractions.ValidacaoException
    {
        public ModeloException(string mensagem) : base(mensagem) { }
    }
}

namespace Gestor.Models.Sistema
{
    /// <summary>
    /// Padrões da configuração gravada da empresa em uso.
    /// </summary>
    public static class Params
    {
        public static ParamsSettings Settings => new ParamsSettings
        {
            PadraoTipoMovimentacaoAjusteId = ConfiguracaoController.GetConfiguracao(AcessoDados.EmpresaId)?.TipoMovimentacaoAjusteId,
            PadraoEmpresaId = AcessoDados.EmpresaId
        };
    }

    public class ParamsSettings
    {
        public int? PadraoTipoMovimentacaoAjusteId { get; set; }
        public int? PadraoEmpresaId { get; set; }
    }
}
