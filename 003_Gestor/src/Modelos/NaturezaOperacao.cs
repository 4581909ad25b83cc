using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe de manipulacao da tabela NATUREZA_OPERACAO do Banco de Dados
    /// </summary>
    public class NaturezaOperacao : Modelo
    {
        private string cfop;
        private string descricao;
        private string tipoMovimento;
        /// <summary>
        /// The base constructor sets NomeModelo to "NaturezaOperacao".
        /// </summary>
        public NaturezaOperacao() { }

        public virtual string CFOP { get => cfop; set => cfop = value; }
        public virtual string Descricao { get => descricao; set => descricao = value; }
        public virtual string TipoMovimento { get => tipoMovimento; set => tipoMovimento = value; }

        /// <summary>
        /// Método para sobrescrever o toString da Class que retorna o CFOP e a descrição do objeto.
        /// </summary>
        /// <returns>Retorna um String com o CFOP e a descrição</returns>
        public override string ToString()
        {
            try
            {
                // The localized pattern gets CFOP as the first argument and the description as the
                // second; null values print as empty text.
                return string.Format(Idioma.Get(19924), this.CFOP, this.Descricao);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
