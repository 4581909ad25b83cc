using Gestor.Enums.Situacao;

namespace Gestor.Classes
{
    /// <summary>
    /// One NF-e queued for XML export, with its number, status and raw XML content.
    /// </summary>
    public class ExportarNFeItem
    {
        private int id;
        private string numero;
        private SituacaoNFeEnum situacao;
        private string xml;

        #region Propriedades

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        public SituacaoNFeEnum Situacao
        {
            get { return situacao; }
            set { situacao = value; }
        }

        public string XML
        {
            get { return xml; }
            set { xml = value; }
        }

        /// <summary>
        /// Colunas da consulta de exportação: a chave de acesso (nome do arquivo) e a situação em texto.
        /// </summary>
        public string ChaveAcesso { get; set; }
        public string Status { get; set; }
        #endregion Propriedades
    }
}
