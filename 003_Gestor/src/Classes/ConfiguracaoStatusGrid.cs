/*
 * Describes how a grid cell with a given content is shown: its background colour, its text colour
 * and whether the text is bold.
 */
using System.Drawing;

namespace Gestor.Classes
{
    public class ConfiguracaoStatusGrid
    {
        #region Atributos Privados
        private string _conteudo;
        private Color _corFundo;
        private Color _corTexto;
        private bool _negrito;
        #endregion

        #region Construtores
        /// <summary>
        /// All four values are set here and can still be changed later through the properties. No
        /// content or colour is checked.
        /// </summary>
        public ConfiguracaoStatusGrid(string conteudo, Color corFundo, Color corTexto, bool negrito)
        {
            Conteudo = conteudo;
            CorFundo = corFundo;
            CorTexto = corTexto;
            Negrito = negrito;
        }
        #endregion

        #region Propriedades públicas
        public string Conteudo { get => _conteudo; set => _conteudo = value; }
        public Color CorFundo { get => _corFundo; set => _corFundo = value; }
        public Color CorTexto { get => _corTexto; set => _corTexto = value; }
        public bool Negrito { get => _negrito; set => _negrito = value; }
        #endregion
    }
}
