/*
 * Persisted printing profile linking a product group to a print location and a printer model
 * value.
 */
using Gestor.Enums;
using Gestor.Modelos.Estoque;

namespace Gestor.Modelos
{
    public class ImpressaoPerfil : Modelo
    {
        public ImpressaoPerfil(){}

        public virtual GrupoProduto Grupo { get; set; }

        public virtual string LocalImpressao { get; set; }

        public virtual ModeloImpressoraEnum ModeloImpressora { get; set; }

    }
}
