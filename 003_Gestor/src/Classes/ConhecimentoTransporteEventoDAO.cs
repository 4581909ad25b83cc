using NHibernate;
using System;

namespace Gestor.Classes
{
    /// <summary>
    /// Exclusão dos eventos de CT-e (ConhecimentoTransporteEvento.ExcluirRegistro), na sessão compartilhada.
    /// </summary>
    public class ConhecimentoTransporteEventoDAO : BaseDAO
    {
        /// <summary>
        /// Exclui o registro na sessão dada (nula: a compartilhada) e grava.
        /// </summary>
        public void Excluir(object registro, ISession sessao)
        {
            sessao = sessao ?? Session;
            sessao.Delete(registro);
            Commit(sessao);
        }
    }

    /// <summary>
    /// Controle de versão do XML das tabelas do CT-e.
    /// </summary>
    public class ConhecimentoTransporteControleVersaoDAO : BaseDAO
    {
        public ISession ObterSessao() { return Session; }

        // O código não diz onde fica o contador de versão do XML de cada tabela.
        public void ProximaVersaoXML(int tabela) { throw new NotSupportedException("ConhecimentoTransporteControleVersaoDAO.ProximaVersaoXML não está oculto, mas nada no código diz o que faz."); }
    }
}
