/*
 * One NFSe row for export, with its Id, Numero, SituacaoNFSeEnum state, XML text and the tipo
 * column. Every member is an unchecked get/set pair, and the strings stay null until assigned.
 */
using Gestor.Enums.Situacao;

namespace Gestor.Classes
{
    public class ExportarNFSeItem
    {
        private int id;
        private string numero;
        private SituacaoNFSeEnum situacao;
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

        public SituacaoNFSeEnum Situacao
        {
            get { return situacao; }
            set { situacao = value; }
        }

        /// <summary>
        /// Holds the whole document as a string, not a path.
        /// </summary>
        public string XML
        {
            get { return xml; }
            set { xml = value; }
        }

        /// <summary>
        /// Coluna da consulta de exportação: 1 nota emitida, 2 cancelamento.
        /// </summary>
        public int tipo { get; set; }
        #endregion Propriedades
    }
}
