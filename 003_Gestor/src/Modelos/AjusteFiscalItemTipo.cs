/*
 * Holds one fiscal adjustment item as seven string values: the adjustment code, a description, the
 * item code, and the ICMS calculation base, rate, amount and other amounts. Each public virtual
 * property reads and writes its private backing field directly, with no conversion or validation,
 * so every value stays null until set.
 */
namespace Gestor.Modelos
{
    // Classe: Representa os itens de ajuste fiscal
    public class AjusteFiscalItemTipo : Modelo
    {
        // Construtor padrão
        public AjusteFiscalItemTipo()
        {
        }

        // Atributos
        private string _CodigoAjuste;
        private string _Descricao;
        private string _CodigoItem;
        /// <summary>
        /// The ICMS base, rate and amounts are strings, so whatever number format the caller stores
        /// comes back unchanged; parse them before doing arithmetic.
        /// </summary>
        private string _BaseCalculoICMS;
        private string _AliquotaICMS;
        private string _ValorICMS;
        private string _ValorOutros;

        #region Propriedades

        public virtual string CodigoAjuste
        {
            get => _CodigoAjuste;
            set => _CodigoAjuste = value;
        }

        public virtual string Descricao
        {
            get => _Descricao;
            set => _Descricao = value;
        }

        public virtual string CodigoItem
        {
            get => _CodigoItem;
            set => _CodigoItem = value;
        }

        public virtual string BaseCalculoICMS
        {
            get => _BaseCalculoICMS;
            set => _BaseCalculoICMS = value;
        }

        public virtual string AliquotaICMS
        {
            get => _AliquotaICMS;
            set => _AliquotaICMS = value;
        }

        public virtual string ValorICMS
        {
            get => _ValorICMS;
            set => _ValorICMS = value;
        }

        public virtual string ValorOutros
        {
            get => _ValorOutros;
            set => _ValorOutros = value;
        }

        #endregion Propriedades
    }
}
