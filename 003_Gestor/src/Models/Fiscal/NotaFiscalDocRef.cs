/*
 * Holds one document referenced by a fiscal note, mapped to the nota_fiscal_doc_ref table and
 * linked to its note through NotaFiscalId. Every column property stores into its backing field and
 * then calls OnPropertyChanged with its own name. TipoIndex and ModeloIndex expose the two enums
 * as zero-based positions, and their setters go through Tipo and Modelo. ModeloStr turns Modelo
 * into a display label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("nota_fiscal_doc_ref")]
    public class NotaFiscalDocRef : ModeloBase
    {
        /// <summary>
        /// Defaults are assigned through the property setters, so each one also calls
        /// OnPropertyChanged while the object is being built.
        /// </summary>
        public NotaFiscalDocRef()
        {
            Tipo = TipoDocumentoNotaFiscalDocRefEnum.NFe;
            EmissorTipoDoc = EmissorDocNotaFiscalDocRefEnum.PessoaFisica;
        }

        private int _notaFiscalId;

        [Column("nota_fiscal_id")]
        public int NotaFiscalId
        {
            get { return _notaFiscalId; }
            set
            {
                _notaFiscalId = value;
                OnPropertyChanged(nameof(NotaFiscalId));
            }
        }

        private TipoDocumentoNotaFiscalDocRefEnum _tipo;
        [Column("tipo")]
        public TipoDocumentoNotaFiscalDocRefEnum Tipo
        {
            get { return _tipo; }
            set
            {
                _tipo = value;
                OnPropertyChanged(nameof(Tipo));
            }
        }

        private string _numero;

        [Column("numero")]
        public string Numero
        {
            get { return _numero; }
            set
            {
                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        private string _serie;

        [Column("serie")]
        public string Serie
        {
            get { return _serie; }
            set
            {
                _serie = value;
                OnPropertyChanged(nameof(Serie));
            }
        }

        private DateTime _dataEmissao;
        [Column("data_emissao")]
        public DateTime DataEmissao
        {
            get { return _dataEmissao; }
            set
            {
                _dataEmissao = value;
                OnPropertyChanged(nameof(DataEmissao));
            }
        }

        private ModeloNotaFiscalDocRefEnum _modelo;
        [Column("modelo")]
        public ModeloNotaFiscalDocRefEnum Modelo
        {
            get { return _modelo; }
            set
            {
                _modelo = value;
                OnPropertyChanged(nameof(Modelo));
            }
        }

        /// <summary>
        /// Backs EmissorTipoDoc even though the field name is shorter.
        /// </summary>
        private EmissorDocNotaFiscalDocRefEnum _emissorTp;
        [Column("emissor_tipo_doc")]
        public EmissorDocNotaFiscalDocRefEnum EmissorTipoDoc
        {
            get { return _emissorTp; }
            set
            {
                _emissorTp = value;
                OnPropertyChanged(nameof(EmissorTipoDoc));
            }
        }

        /// <summary>
        /// Backs EmissorCnpjCpf, which is mapped to the emissor_cnpj_cpf column.
        /// </summary>
        private string _emissorDoc;

        [Column("emissor_cnpj_cpf")]
        public string EmissorCnpjCpf
        {
            get { return _emissorDoc; }
            set
            {
                _emissorDoc = value;
                OnPropertyChanged(nameof(EmissorCnpjCpf));
            }
        }

        private string _emissorIe;

        [Column("emissor_ie")]
        public string EmissorIe
        {
            get { return _emissorIe; }
            set
            {
                _emissorIe = value;
                OnPropertyChanged(nameof(EmissorIe));
            }
        }

        private string _uf;

        [Column("uf")]
        public string Uf
        {
            get { return _uf; }
            set
            {
                _uf = value;
                OnPropertyChanged(nameof(Uf));
            }
        }

        private string _chaveAcesso;
        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set
            {
                _chaveAcesso = value;
                OnPropertyChanged(nameof(ChaveAcesso));
            }
        }

        /// <summary>
        /// Position of Tipo counted from NFe. Whatever number NFe holds maps to 0 and the value one
        /// above it maps to 1; setting 1 adds NFe back to store that value. It has no Column
        /// attribute and raises no notification of its own, because the setter notifies only under
        /// the name Tipo.
        /// </summary>
        public int TipoIndex
        {
            get { return (int)Tipo - (int)TipoDocumentoNotaFiscalDocRefEnum.NFe; }
            set { Tipo = (TipoDocumentoNotaFiscalDocRefEnum)(value + (int)TipoDocumentoNotaFiscalDocRefEnum.NFe); }
        }

        /// <summary>
        /// Uses the same offset scheme as TipoIndex, with mod01 as position 0. A ModeloIndex of 1
        /// stores the value one above mod01, and the notification is raised under the name Modelo.
        /// </summary>
        public int ModeloIndex
        {
            get { return (int)Modelo - (int)ModeloNotaFiscalDocRefEnum.mod01; }
            set { Modelo = (ModeloNotaFiscalDocRefEnum)(value + (int)ModeloNotaFiscalDocRefEnum.mod01); }
        }

        /// <summary>
        /// Read-only label computed from Modelo on each read, with no backing field or notification
        /// of its own.
        /// </summary>
        public string ModeloStr
        {
            get
            {
                switch (Modelo)
                {
                    case ModeloNotaFiscalDocRefEnum.mod01:
                        return "NF-e/NFC-e";
                    case ModeloNotaFiscalDocRefEnum.mod02:
                        return "NF";
                    // Any Modelo other than mod01 and mod02 yields an empty label rather than an
                    // exception.
                    default: return "";
                }
            }
        }
    }
}
