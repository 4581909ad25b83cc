/*
 * Groups five typed lists into a single request object.
 */
using System.Collections.Generic;

namespace Gestor.Modelos.Mercos.Request
{
    public class BuscarDadosMercosRequest
    {
        /// <summary>
        /// Each list starts empty rather than null, so callers can add to it or iterate it without
        /// a null check, unless a setter assigns null.
        /// </summary>
        public List<Produto> listaProdutosCybevia { get; set; } = new List<Produto>();

        public List<Correntista> listaCorrentistasCybevia { get; set; } = new List<Correntista>();

        public List<PlanoPagamento> listaPlanosPagamentoCybevia { get; set; } = new List<PlanoPagamento>();

        public List<Titulo> listaTitulosCybevia { get; set; } = new List<Titulo>();

        public List<Orcamento> listaOrcamentosCybevia { get; set; } = new List<Orcamento>();
    }
}
