/*
 * Each EtiquetaItem pairs a Produto with a quantity, general code, color and size, plus a
 * Selecionar flag; unlike the other models here, it does not inherit Modelo.
 */
using Gestor.Enums;

namespace Gestor.Modelos
{
    public class EtiquetaItem
	{
        #region Contrutor
        public EtiquetaItem()
        {
        }
        #endregion

        #region Propriedades
        public virtual bool Selecionar { get; set; }

        public virtual Produto Produto { get; set; }

        public virtual decimal Quantidade { get; set; }

        public virtual string CodigoGeral { get; set; }

        public virtual string Cor { get; set; }

        public virtual string Tamanho { get; set; }
        #endregion
    }
}
