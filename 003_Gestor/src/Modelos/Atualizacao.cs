/*
 * Describes an update offered for download: the file name, its path, the product it belongs to and
 * an integer version. Every property passes straight through to its private field with no
 * validation.
 */
namespace Gestor.Modelos
{
    // Funcionalidade: Atualizações disponibilizadas para o usuario solicitar e efetuar download
    public class Atualizacao : Modelo
    {
        #region Construtores

        public Atualizacao()
        {
        }

        #endregion Construtores

        #region Propriedade
        private string _Arquivo;
        private string _Caminho;
        private string _Produto;
        /// <summary>
        /// Versao is an int and reads 0 until assigned, while Arquivo, Caminho and Produto stay
        /// null until set.
        /// </summary>
        private int _Versao;

        public virtual string Arquivo
        {
            get => _Arquivo;
            set => _Arquivo = value;
        }

        public virtual string Caminho
        {
            get => _Caminho;
            set => _Caminho = value;
        }

        public virtual string Produto
        {
            get => _Produto;
            set => _Produto = value;
        }

        public virtual int Versao
        {
            get => _Versao;
            set => _Versao = value;
        }

        #endregion Propriedade
    }
}
