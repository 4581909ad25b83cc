/*
 * Links one Tributo to one TipoMovimentacao and holds the entry and exit rules for that pair, each
 * rule pointing back through TributoTipoMov. Obter finds the link through the session from
 * DAOBase, and callers then read RegrasEntrada or RegrasSaida from it.
 */
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public class TributoTipoMovimentacao : Modelo
    {
        private Tributo _tributo;
        private TipoMovimentacao _tipoMovimentacao;
        private IList<TributoTipoMovimentacaoEnt> _regrasEntrada;
        private IList<TributoTipoMovimentacaoSai> _regrasSaida;

        public TributoTipoMovimentacao()
        {
            // Both lists start empty, so a new link can take rules at once without a null check,
            // though the setters may still replace them.
            RegrasEntrada = new List<TributoTipoMovimentacaoEnt>();
            RegrasSaida = new List<TributoTipoMovimentacaoSai>();
        }

        public virtual Tributo Tributo {
            get => _tributo;
            set => _tributo = value;
        }

        public virtual TipoMovimentacao TipoMovimentacao {
            get => _tipoMovimentacao;
            set => _tipoMovimentacao = value;
        }

        public virtual IList<TributoTipoMovimentacaoEnt> RegrasEntrada {
            get => _regrasEntrada;
            set => _regrasEntrada = value;
        }

        public virtual IList<TributoTipoMovimentacaoSai> RegrasSaida {
            get => _regrasSaida;
            set => _regrasSaida = value;
        }

        /// <summary>
        /// O vínculo do tributo com o tipo de movimentação, ou nulo quando não há.
        /// </summary>
        public static TributoTipoMovimentacao Obter(Tributo tributo, TipoMovimentacao tipoMovimentacao)
        {
            return DAOBase.ObterSessao().QueryOver<TributoTipoMovimentacao>()
                .Where(t => t.Tributo == tributo && t.TipoMovimentacao == tipoMovimentacao)
                .Take(1)
                .SingleOrDefault();
        }
    }
}
