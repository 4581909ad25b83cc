/*
 * Maps a remessa_boleto row holding a generated file as bytes, the totals for the documents in it,
 * the account and a lot id. Every column-mapped setter stores its value and then calls
 * OnPropertyChanged with the property name.
 */
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    [Table("remessa_boleto")]
    public class RemessaBoleto : ModeloBase 
    {
        private DateTime _dataGeracao;
        private string _usuario;
        /// <summary>
        /// ValorDocumentos and QuantidadeDocumentos are stored independently of Arquivo. Nothing in
        /// this class recomputes them or checks them against the file contents.
        /// </summary>
        private decimal _valorDocumentos;
        private int _quantidadeDocumentos;
        /// <summary>
        /// Not nullable here, unlike Titulo.ContaCorrenteId, so an unset account reads as 0.
        /// </summary>
        private int _contaCorrenteId;
        private byte[] _arquivo;
        private int _loteId;

        [Column("data_geracao")]
        public DateTime DataGeracao
        {
            get { return _dataGeracao; }
            set { _dataGeracao = value; OnPropertyChanged(nameof(DataGeracao)); }
        }

        [Column("usuario")]
        public string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; OnPropertyChanged(nameof(Usuario)); }
        }

        [Column("valor_documentos")]
        public decimal ValorDocumentos
        {
            get { return _valorDocumentos; }
            set { _valorDocumentos = value; OnPropertyChanged(nameof(ValorDocumentos)); }
        }

        [Column("quantidade_documentos")]
        public int QuantidadeDocumentos
        {
            get { return _quantidadeDocumentos; }
            set { _quantidadeDocumentos = value; OnPropertyChanged(nameof(QuantidadeDocumentos)); }
        }

        [Column("conta_corrente_id")]
        public int ContaCorrenteId
        {
            get { return _contaCorrenteId; }
            set { _contaCorrenteId = value; OnPropertyChanged(nameof(ContaCorrenteId)); }
        }

        [Column("arquivo")]
        public byte[] Arquivo
        {
            get { return _arquivo; }
            // Only the array reference is stored, so changing the bytes of the same array later
            // does not raise OnPropertyChanged.
            set { _arquivo = value; OnPropertyChanged(nameof(Arquivo)); }
        }

        [Column("lote_id")]
        public int LoteId
        {
            get { return _loteId; }
            set { _loteId = value; OnPropertyChanged(nameof(LoteId)); }
        }

        /// <summary>
        /// A display value with no Column attribute and no change notification.
        /// </summary>
        public string ContaCorrenteNome { get; set; }

        public RemessaBoleto() { }
    }

}
