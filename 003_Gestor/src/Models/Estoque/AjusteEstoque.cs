/*
 * Represents a stock adjustment tagged for the ajuste_estoque table and the estoque/ajusteestoque
 * endpoint. The constructor fills defaults from Params.Settings, so a new instance already has an
 * entry type, today's date and an open situation, plus a movement type and company when these are
 * configured. Each setter for a Column property raises OnPropertyChanged from ModeloBase. Empresa,
 * EmpresaNome and ListaItens have no Column attribute, and their setters raise nothing. Deletion
 * is guarded by PreExcluir, which refuses exit adjustments.
 */
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using Gestor.Models.Sistema;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("ajuste_estoque"), Endpoint("estoque/ajusteestoque")]
    public class AjusteEstoque : ModeloBase
    {
        public AjusteEstoque()
        {
            TipoAjuste = TipoAjusteEnum.Entrada;
            // TipoMovimentacaoId starts as the integer value of TipoAjusteEnum.Entrada and keeps
            // it unless the setting checked below yields a positive id.
            TipoMovimentacaoId = TipoAjusteEnum.Entrada.ToInt();
            // Date only, set to midnight local time; the time of day is kept apart as text in
            // HoraAjuste.
            DataAjuste = DateTime.Now.Date;
            Situacao = SituacaoAjusteEstoqueEnum.Em_Aberto;
            // The configured movement type replaces the fallback only when the setting converts to
            // an integer greater than zero. For example, a setting that converts to 7 gives
            // TipoMovimentacaoId 7, while one that converts to 0 leaves the Entrada value in
            // place.
            if (Params.Settings.PadraoTipoMovimentacaoAjusteId.ToNullInt().HasValue)
            {
                if (Params.Settings.PadraoTipoMovimentacaoAjusteId.ToNullInt() > 0)
                {
                    TipoMovimentacaoId = Params.Settings.PadraoTipoMovimentacaoAjusteId.ToNullInt().Value;
                }
            }

            // Without a configured default company, EmpresaId stays 0, which fails the Range(1,
            // ...) check with "Informe a empresa." until a company is chosen.
            if (Params.Settings.PadraoEmpresaId != null)
            {
                EmpresaId = Params.Settings.PadraoEmpresaId.ToInt();
            }
        }
        private int _EmpresaId;
        [Range(1, int.MaxValue, ErrorMessage = "Informe a empresa."), Column("empresa_id")]
        public int EmpresaId
        {
            get
            {
                return _EmpresaId;
            }
            set
            {
                _EmpresaId = value;
                OnPropertyChanged("EmpresaId");
            }
        }

        private int _TipoMovimentacaoId;
        /// <summary>
        /// Range(1, int.MaxValue) rejects 0 and negative ids, so a movement type must be set before
        /// validation passes.
        /// </summary>
        [Column("tipo_movimentacao_id"), Range(1, int.MaxValue, ErrorMessage = "Informe o tipo de movimentação.")]
        public int TipoMovimentacaoId
        {
            get
            {
                return _TipoMovimentacaoId;
            }
            set
            {
                _TipoMovimentacaoId = value;
                OnPropertyChanged(nameof(TipoMovimentacaoId));
            }
        }

        private TipoAjusteEnum _TipoAjuste;
        [Column("tipo_ajuste")]
        public TipoAjusteEnum TipoAjuste
        {
            get
            {
                return _TipoAjuste;
            }
            set
            {
                _TipoAjuste = value;
                OnPropertyChanged(nameof(TipoAjuste));
            }
        }

        private SituacaoAjusteEstoqueEnum _Situacao;
        [Column("situacao")]
        public SituacaoAjusteEstoqueEnum Situacao
        {
            get
            {
                return _Situacao;
            }
            set
            {
                _Situacao = value;
                OnPropertyChanged(nameof(Situacao));
            }
        }

        private DateTime _DataAjuste;
        [Column("data_ajuste")]
        public DateTime DataAjuste
        {
            get
            {
                return _DataAjuste;
            }
            set
            {
                _DataAjuste = value;
                OnPropertyChanged(nameof(DataAjuste));
            }
        }

        private string _HoraAjuste;
        [Column("hora_ajuste")]
        public string HoraAjuste
        {
            get
            {
                return _HoraAjuste;
            }
            set
            {
                _HoraAjuste = value;
                OnPropertyChanged(nameof(HoraAjuste));
            }
        }

        private string _Observacoes;
        [Column("observacoes")]
        public string Observacoes
        {
            get
            {
                return _Observacoes;
            }
            set
            {
                _Observacoes = value;
                OnPropertyChanged(nameof(Observacoes));
            }
        }

        private Empresa _Empresa;
        public Empresa Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                _Empresa = value;
            }
        }

        /// <summary>
        /// Fallback name, returned only while Empresa is null.
        /// </summary>
        private string EmpresaNomeValue;
        /// <summary>
        /// Returns the loaded Empresa's ToString() when Empresa is present, otherwise the stored
        /// text. A value set while Empresa is non-null is kept but is not returned until Empresa
        /// becomes null.
        /// </summary>
        public string EmpresaNome
        {
            get
            {
                if (Empresa == null)
                {
                    return EmpresaNomeValue;
                }
                return Empresa.ToString();
            }
            set
            {
                EmpresaNomeValue = value;
            }
        }

        /// <summary>
        /// Starts as an empty list so items can be added at once; the setter accepts any list,
        /// including null.
        /// </summary>
        private List<AjusteEstoqueItem> _ListaItens = new List<AjusteEstoqueItem>();
        public List<AjusteEstoqueItem> ListaItens
        {
            get
            {
                return _ListaItens;
            }
            set
            {
                _ListaItens = value;
            }
        }

        /// <summary>
        /// Any TipoAjuste other than Entrada or Saida yields an empty string.
        /// </summary>
        public override string ToString()
        {
            if (TipoAjuste == TipoAjusteEnum.Entrada)
            {
                return $"Ajuste Estoque: {Id} - (Entrada)";
            }
            else if (TipoAjuste == TipoAjusteEnum.Saida)
            {
                return $"Ajuste Estoque: {Id} - (Saída)";
            }
            return string.Empty;
        }

        /// <summary>
        /// ModeloBase hook that runs before deletion. A Saida adjustment throws ModeloException,
        /// which stops the delete. Every other type returns normally, and the controller argument
        /// is not used.
        /// </summary>
        public override void PreExcluir(CRUDController controller = null)
        {
            if (TipoAjuste == TipoAjusteEnum.Saida)
            {
                throw new ModeloException("Ajustes de Saída, não podem ser excluídos.!");
            }
        }

        /// <summary>
        /// Data do lançamento e usuário que lançou, como o AjusteEstoqueController os preenche (sem
        /// coluna na tabela).
        /// </summary>
        public DateTime DataLancamento { get; set; }
        public int UsuarioId { get; set; }
    }
}
