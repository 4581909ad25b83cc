using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Classe de mapeamento do ReparcelamentoRenegociacaoDocumento
    /// </summary>
    public class ReparcelamentoRenegociacaoDocumentoMap : ClassMap<ReparcelamentoRenegociacaoDocumento>
    {
        /// <summary>
        /// Construtor padrão do mapeamento
        /// </summary>
        public ReparcelamentoRenegociacaoDocumentoMap()
        {
            Id(x => x.Id);
            // Two separate many-to-one links, each with its own foreign key column: the Receber
            // record and the renegotiation this document belongs to.
            References(x => x.Receber);
            References(x => x.ReparcelamentoRenegociacao);
            // EventosMapeamento(this); não existe em parte alguma, nem o que faria.
            // Kept after EventosMapeamento and all mappings so it runs on the complete map.
            // ValidadorMapeamento.Validar(this); não existe em parte alguma, nem o que faria.
        }
    }
}
