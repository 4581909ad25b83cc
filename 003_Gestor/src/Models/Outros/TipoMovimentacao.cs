using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Outros
{
    /// <summary>
    /// Tipo de movimentação da tela frmTipoMovimentacao: os campos que a tela edita.
    /// </summary>
    [Table("tipo_movimentacao")]
    public class TipoMovimentacao : ModeloBase
    {
        bool _finalidade;
        [Column("finalidade")]
        public bool Finalidade
        {
            get => _finalidade;
            set
            {
                _finalidade = value;
                OnPropertyChanged(nameof(Finalidade));
            }
        }

        bool _gerar_financeiro;
        [Column("gerar_financeiro")]
        public bool GerarFinanceiro
        {
            get => _gerar_financeiro;
            set
            {
                _gerar_financeiro = value;
                OnPropertyChanged(nameof(GerarFinanceiro));
            }
        }

        bool _vendas_parceladas;
        [Column("vendas_parceladas")]
        public bool VendasParceladas
        {
            get => _vendas_parceladas;
            set
            {
                _vendas_parceladas = value;
                OnPropertyChanged(nameof(VendasParceladas));
            }
        }

        bool _recebimento;
        [Column("recebimento")]
        public bool Recebimento
        {
            get => _recebimento;
            set
            {
                _recebimento = value;
                OnPropertyChanged(nameof(Recebimento));
            }
        }

        bool _renda_fixa;
        [Column("renda_fixa")]
        public bool RendaFixa
        {
            get => _renda_fixa;
            set
            {
                _renda_fixa = value;
                OnPropertyChanged(nameof(RendaFixa));
            }
        }

        bool _cfop_entrada;
        [Column("cfop_entrada")]
        public bool CfopEntrada
        {
            get => _cfop_entrada;
            set
            {
                _cfop_entrada = value;
                OnPropertyChanged(nameof(CfopEntrada));
            }
        }

        bool _cfop_saida;
        [Column("cfop_saida")]
        public bool CfopSaida
        {
            get => _cfop_saida;
            set
            {
                _cfop_saida = value;
                OnPropertyChanged(nameof(CfopSaida));
            }
        }

        string _grupo;
        [Column("grupo")]
        public string Grupo
        {
            get => _grupo;
            set
            {
                _grupo = value;
                OnPropertyChanged(nameof(Grupo));
            }
        }

        bool _pdv;
        [Column("pdv")]
        public bool Pdv
        {
            get => _pdv;
            set
            {
                _pdv = value;
                OnPropertyChanged(nameof(Pdv));
            }
        }

        string _balancete_contabil_entrada;
        [Column("balancete_contabil_entrada")]
        public string BalanceteContabilEntrada
        {
            get => _balancete_contabil_entrada;
            set
            {
                _balancete_contabil_entrada = value;
                OnPropertyChanged(nameof(BalanceteContabilEntrada));
            }
        }

        bool _finalidade_nfe;
        [Column("finalidade_nfe")]
        public bool FinalidadeNfe
        {
            get => _finalidade_nfe;
            set
            {
                _finalidade_nfe = value;
                OnPropertyChanged(nameof(FinalidadeNfe));
            }
        }
    }
}
