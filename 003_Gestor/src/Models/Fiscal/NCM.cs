/*
 * Holds one row of the "ncm" table as a ModeloBase subclass, with each property bound to a column
 * through the Table and Column attributes. Every mapped setter stores the value in its backing
 * field first and then calls the inherited GravarValorPropriedade. The setters accept any value
 * unchanged, so nulls, empty strings or negative amounts are not rejected here.
 */
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Fiscal
{
    [Table("ncm")]
    public class NCM : ModeloBase
    {
        /// <summary>
        /// Leaves every field at its default until a setter runs: strings are null, the four
        /// decimal amounts are 0 and both dates are DateTime.MinValue.
        /// </summary>
        public NCM()
        {

        }

        /// <summary>
        /// Unlike every other property here, Id has no Column attribute, and assigning it does not
        /// call GravarValorPropriedade.
        /// </summary>
        public int Id { get; set; }

        [Column("codigo")]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // The field is assigned before GravarValorPropriedade is called. Swapping the two
                // lines would run that call while Codigo still returns the old value.
                _codigo = value;
                GravarValorPropriedade();
            }
        }
        private string _codigo;

        [Column("ex")]
        public string EX
        {
            get { return _ex; }
            set
            {
                _ex = value;
                GravarValorPropriedade();
            }
        }
        private string _ex;

        [Column("tipo")]
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                _tipo = value;
                GravarValorPropriedade();
            }
        }
        private string _tipo;

        [Column("descricao")]
        public string Descricao
        {
            get { return _descricao; }
            set
            {
                _descricao = value;
                GravarValorPropriedade();
            }
        }
        private string _descricao;

        /// <summary>
        /// The four decimal amounts are kept exactly as given, with no rounding or range check, so
        /// 13.45m stays 13.45m and a negative value is accepted.
        /// </summary>
        [Column("imp_federal")]
        public decimal ImpFederal
        {
            get { return _impFederal; }
            set
            {
                _impFederal = value;
                GravarValorPropriedade();
            }
        }
        private decimal _impFederal;

        [Column("imp_importado")]
        public decimal ImpImportado
        {
            get { return _impImportado; }
            set
            {
                _impImportado = value;
                GravarValorPropriedade();
            }
        }
        private decimal _impImportado;

        [Column("imp_estadual")]
        public decimal ImpEstadual
        {
            get { return _impEstadual; }
            set
            {
                _impEstadual = value;
                GravarValorPropriedade();
            }
        }
        private decimal _impEstadual;

        [Column("imp_municipal")]
        public decimal ImpMunicipal
        {
            get { return _impMunicipal; }
            set
            {
                _impMunicipal = value;
                GravarValorPropriedade();
            }
        }
        private decimal _impMunicipal;


        /// <summary>
        /// DataInicial and DataFinal are set independently; nothing here keeps DataFinal on or
        /// after DataInicial.
        /// </summary>
        [Column("dt_inicial")]
        public DateTime DataInicial
        {
            get { return _dataInicial; }
            set
            {
                _dataInicial = value;
                GravarValorPropriedade();
            }
        }
        private DateTime _dataInicial;

        [Column("dt_final")]
        public DateTime DataFinal
        {
            get { return _dataFinal; }
            set
            {
                _dataFinal = value;
                GravarValorPropriedade();
            }
        }
        private DateTime _dataFinal;

        [Column("chave")]
        public string Chave
        {
            get { return _chave; }
            set
            {
                _chave = value;
                GravarValorPropriedade();
            }
        }
        private string _chave;

        [Column("versao")]
        public string Versao
        {
            get { return _versao; }
            set
            {
                _versao = value;
                GravarValorPropriedade();
            }
        }
        private string _versao;
    }
}
