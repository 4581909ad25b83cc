/*
 * Holds a reading from a scale: an identifier, a product code and a quantity or value.
 */
namespace Gestor.Classes
{
    public class DadosBalanca
    {
        #region Atributos Privados
        private int _identificador;
        private string _codigoProduto;
        private decimal _quantidadeValor;
        #endregion

        #region Construtores
        public DadosBalanca()
        {

        }
        #endregion

        #region Propriedades Públicas
        public int Identificador { get => _identificador; set => _identificador = value; }
        public string CodigoProduto { get => _codigoProduto; set => _codigoProduto = value; }
        public decimal QuantidadeValor { get => _quantidadeValor; set => _quantidadeValor = value; }
        /// <summary>
        /// True only when Identificador is 0. This includes a newly constructed instance whose
        /// identifier has never been set.
        /// </summary>
        public bool IsBalanca
        {
            get
            {
                return Identificador == 0;
            }
        }
        #endregion
    }
}
