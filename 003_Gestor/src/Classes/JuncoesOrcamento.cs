using System;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;

// Nomes sob os quais a ordem de serviço e os itens do orçamento pedem a sessão, os registros padrão,
// os textos SQL e os arredondamentos: cada um repassa ao que o programa já tem (SessionFactory,
// ToTruncar); o que nada no programa diz lança NotSupportedException.
namespace Gestor.Modelos
{
    /// <summary>
    /// Acesso NHibernate por entidade, na sessão compartilhada do programa (SessionFactory.GetSession).
    /// </summary>
    public static class MapperContainer
    {
        public static Mapper<OrdemServico> OrdemServico { get; } = new Mapper<OrdemServico>();
        public static Mapper<OrdemServicoStatus> OrdemServicoStatus { get; } = new Mapper<OrdemServicoStatus>();
        public static Mapper<Orcamento> Orcamento { get; } = new Mapper<Orcamento>();

        public class Mapper<T> where T : class
        {
            public ISession Session() { return SessionFactory.GetSession(); }
            public T GetById(int id) { return Session().Get<T>(id); }
            public IQueryOver<T, T> QueryOver(Expression<Func<T, bool>> filtro) { return Session().QueryOver<T>().Where(filtro); }

            public void Delete(T registro)
            {
                var sessao = Session();
                using (var transacao = sessao.BeginTransaction())
                {
                    sessao.Delete(registro);
                    transacao.Commit();
                }
            }
        }
    }

    public static class IdsPadrao
    {
        /// <summary>
        /// Id do status padrão da ordem de serviço (Padrao, TipoPadrao "OrdemServico"); 0 quando não há.
        /// </summary>
        public static int OrdemServicoStatusPadrao
        {
            get
            {
                var status = MapperContainer.OrdemServicoStatus.QueryOver(x => x.Padrao && x.TipoPadrao == "OrdemServico").List().FirstOrDefault();
                return status == null ? 0 : status.Id;
            }
        }
    }

    /// <summary>
    /// Saída de estoque que depende de um orçamento: nenhum modelo do programa a guarda.
    /// </summary>
    public static class ItemSaida
    {
        public static object BuscarPorDependencia(Orcamento orcamento) { throw new NotSupportedException("ItemSaida.BuscarPorDependencia não está oculto, mas nada no código diz o que faz."); }
    }

    /// <summary>
    /// Textos SQL do item do orçamento pelo nome: ocultos como os de obterConsulta;
    /// devolvem o padrão do tipo (null).
    /// </summary>
    public partial class SQLs
    {
        public static string orcamentoItemInserir { get { return null; } }
        public static string orcamentoItemAtualizar { get { return null; } }
        public static string orcamentoItemConfirmarImpressao { get { return null; } }
        public static string orcamentoItemAtualizarQtdRetirar { get { return null; } }
    }
}

namespace Gestor
{
    public static class Genericos
    {
        /// <summary>
        /// O valor nas casas decimais pedidas, arredondado (ou truncado quando arredondar é falso).
        /// </summary>
        public static decimal RetornarValorMonetario(decimal valor, int decimais, bool arredondar) { return valor.ToTruncar(decimais, !arredondar); }
    }

    public static partial class Program
    {
        /// <summary>
        /// A conexão do programa sob o nome com que os modelos pedem as constantes do sistema.
        /// </summary>
        public static ConexaoPrograma Conexao { get; } = new ConexaoPrograma();
    }

    public class ConexaoPrograma
    {
        /// <summary>
        /// Nada no programa diz onde as constantes do sistema estão guardadas.
        /// </summary>
        public decimal BuscarConstante(Enum constante) { throw new NotSupportedException("Conexao.BuscarConstante não está oculto, mas nada no código diz o que faz."); }
    }
}

namespace Gestor.Models.Venda
{
    /// <summary>
    /// A empresa em uso (AcessoDados.EmpresaId) e os padrões da sua configuração gravada; sem
    /// configuração gravada, os padrões de uma nova.
    /// </summary>
    public static class EmpresaHelper
    {
        public static int EmpresaPadraoId() { return AcessoDados.EmpresaId; }
        public static Sistema.Configuracao EmpresaPadrao() { return Controllers.Sistema.ConfiguracaoController.GetConfiguracao(EmpresaPadraoId()) ?? new Sistema.Configuracao(); }
    }

    /// <summary>
    /// O funcionário que entrou no sistema (AppInfo.Funcionario).
    /// </summary>
    public static class GestorHelper
    {
        public static Modelos.Correntista UsuarioLogado => AppInfo.Funcionario;
    }
}
