using System.Collections.Generic;

namespace Gestor
{
    /// <summary>
    /// Grava os tributos da tela de tributos numa transação.
    /// </summary>
    public static class TributoServico
    {
        public static void Salvar(List<Modelos.Tributo> tributos)
        {
            using (var sessao = SessionFactory.OpenSession())
            using (var transacao = sessao.BeginTransaction())
            {
                foreach (var tributo in tributos)
                    sessao.SaveOrUpdate(tributo);
                transacao.Commit();
            }
        }
    }
}
