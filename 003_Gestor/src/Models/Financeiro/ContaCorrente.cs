/*
 * Holds a bank or cash account record mapped to the conta_corrente table, with boleto settings
 * such as agency, wallet, remittance layout, interest, fine and protest rules. Every mapped
 * property stores its value in a backing field and then raises OnPropertyChanged, so bound views
 * see each edit. A few computed members sit on top of those fields: an integer view of the account
 * type, a cached bank descriptor looked up from the Banco code, and a one-line summary. PreExcluir
 * runs before deletion and throws if the account is still set as the company's default or is
 * referenced by movements or people.
 */
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using System;
using System.Linq;
using System.Linq;

namespace Gestor.Models.Financeiro
{
    [System.ComponentModel.DataAnnotations.Schema.Table("conta_corrente")]
    public class ContaCorrente : Core.RegistroBasico
    {
        /// <summary>
        /// Sets defaults for a new record: a cash-wallet account, registered boleto issuing,
        /// CNAB400 remittance layout and no protest. Because each assignment goes through its
        /// setter, OnPropertyChanged fires for these four properties during construction.
        /// </summary>
        public ContaCorrente()
        {
            TipoConta = TipoContaCorrenteEnum.CarteiraDinheiro;
            FormaCadastramento = FormaCadastramentoBoletoEnum.Registrado;
            LayoutRemessa = LayoutRemessaEnum.CNAB400;
            TipoProtesto = TipoProtestoEnum.Nenhum;
        }
        private TipoContaCorrenteEnum _TipoConta;
        [System.ComponentModel.DataAnnotations.Schema.Column("tipo_conta")]
        public TipoContaCorrenteEnum TipoConta
        {
            get => _TipoConta;
            set
            {
                _TipoConta = value;
                OnPropertyChanged(nameof(TipoConta));
            }
        }
        /// <summary>
        /// Integer view of TipoConta with no Column attribute. Only two enum values have codes:
        /// CarteiraDinheiro reads as 0 and CarteiraBoleto as 1; any other value reads as -1.
        /// </summary>
        public int TipoContaInt 
        { 
            get 
            {
                switch(TipoConta)
                {
                    case TipoContaCorrenteEnum.CarteiraDinheiro: return 0;
                    case TipoContaCorrenteEnum.CarteiraBoleto: return 1;
                    default: return -1;
                }
            }
            set
            {
                // Any integer other than 0 or 1 stores Indefinida rather than being rejected; for
                // example, setting 5 or -1 sets TipoConta to Indefinida, and the change
                // notification comes from the TipoConta setter.
                switch(value)
                {
                    case 0:
                        TipoConta = TipoContaCorrenteEnum.CarteiraDinheiro;
                        break;
                    case 1:
                        TipoConta = TipoContaCorrenteEnum.CarteiraBoleto;
                        break;
                    default:
                        TipoConta = TipoContaCorrenteEnum.Indefinida;
                        break;
                }
            }
        }

        /// <summary>
        /// Account balance as a decimal. No code in this class changes it except a direct
        /// assignment.
        /// </summary>
        decimal _Saldo;
        [System.ComponentModel.DataAnnotations.Schema.Column("saldo")]
        public decimal Saldo
        {
            get => _Saldo;
            set
            {
                _Saldo = value;
                OnPropertyChanged(nameof(Saldo));
            }
        }

        /// <summary>
        /// Bank code used by DadosBanco to find the matching entry in BoletoBanco.ListaBancos by
        /// its Codigo.
        /// </summary>
        string _Banco;
        [System.ComponentModel.DataAnnotations.Schema.Column("banco")]
        public string Banco
        {
            get => _Banco;
            set
            {
                _Banco = value;
                OnPropertyChanged(nameof(Banco));
            }
        }
        string _Agencia;
        [System.ComponentModel.DataAnnotations.Schema.Column("agencia")]
        public string Agencia
        {
            get => _Agencia;
            set
            {
                _Agencia = value;
                OnPropertyChanged(nameof(Agencia));
            }
        }
        string _AgenciaDv;
        [System.ComponentModel.DataAnnotations.Schema.Column("agencia_dv")]
        public string AgenciaDv
        {
            get => _AgenciaDv;
            set
            {
                _AgenciaDv = value;
                OnPropertyChanged(nameof(AgenciaDv));
            }
        }
        string _Conta;
        [System.ComponentModel.DataAnnotations.Schema.Column("conta")]
        public string Conta
        {
            get => _Conta;
            set
            {
                _Conta = value;
                OnPropertyChanged(nameof(Conta));
            }
        }
        string _ContaDv;
        [System.ComponentModel.DataAnnotations.Schema.Column("conta_dv")]
        public string ContaDv
        {
            get => _ContaDv;
            set
            {
                _ContaDv = value;
                OnPropertyChanged(nameof(ContaDv));
            }
        }
        string _Cedente;
        [System.ComponentModel.DataAnnotations.Schema.Column("cedente")]
        public string Cedente
        {
            get => _Cedente;
            set
            {
                _Cedente = value;
                OnPropertyChanged(nameof(Cedente));
            }
        }
        string _CedenteDv;
        [System.ComponentModel.DataAnnotations.Schema.Column("cedente_dv")]
        public string CedenteDv
        {
            get => _CedenteDv;
            set
            {
                _CedenteDv = value;
                OnPropertyChanged(nameof(CedenteDv));
            }
        }
        string _Carteira;
        [System.ComponentModel.DataAnnotations.Schema.Column("carteira")]
        public string Carteira
        {
            get => _Carteira;
            set
            {
                _Carteira = value;
                OnPropertyChanged(nameof(Carteira));
            }
        }
        string _CarteiraVariacao;
        [System.ComponentModel.DataAnnotations.Schema.Column("carteira_variacao")]
        public string CarteiraVariacao
        {
            get => _CarteiraVariacao;
            set
            {
                _CarteiraVariacao = value;
                OnPropertyChanged(nameof(CarteiraVariacao));
            }
        }
        FormaCadastramentoBoletoEnum _FormaCadastramento;
        [System.ComponentModel.DataAnnotations.Schema.Column("forma_cadastramento")]
        public FormaCadastramentoBoletoEnum FormaCadastramento
        {
            get => _FormaCadastramento;
            set
            {
                _FormaCadastramento = value;
                OnPropertyChanged(nameof(FormaCadastramento));
            }
        }
        /// <summary>
        /// Stored as a string, not a number, so any leading zeros are kept exactly as assigned.
        /// </summary>
        string _UltimoNossoNumero;
        [System.ComponentModel.DataAnnotations.Schema.Column("ultimo_nosso_numero")]
        public string UltimoNossoNumero
        {
            get => _UltimoNossoNumero;
            set
            {
                _UltimoNossoNumero = value;
                OnPropertyChanged(nameof(UltimoNossoNumero));
            }
        }
        string _DiretorioRemessa;
        [System.ComponentModel.DataAnnotations.Schema.Column("diretorio_remessa")]
        public string DiretorioRemessa
        {
            get => _DiretorioRemessa;
            set
            {
                _DiretorioRemessa = value;
                OnPropertyChanged(nameof(DiretorioRemessa));
            }
        }
        bool _ProtestarAposVencimento;
        [System.ComponentModel.DataAnnotations.Schema.Column("protestar_apos_vencimento")]
        public bool ProtestarAposVencimento
        {
            get => _ProtestarAposVencimento;
            set
            {
                _ProtestarAposVencimento = value;
                OnPropertyChanged(nameof(ProtestarAposVencimento));
            }
        }
        /// <summary>
        /// Whole number of days, read together with ProtestarAposVencimento; neither setter checks
        /// the other or limits the range.
        /// </summary>
        int _DiasProtesto;
        [System.ComponentModel.DataAnnotations.Schema.Column("dias_protesto")]
        public int DiasProtesto
        {
            get => _DiasProtesto;
            set
            {
                _DiasProtesto = value;
                OnPropertyChanged(nameof(DiasProtesto));
            }
        }
        LayoutRemessaEnum _LayoutRemessa;
        [System.ComponentModel.DataAnnotations.Schema.Column("layout_remessa")]
        public LayoutRemessaEnum LayoutRemessa
        {
            get => _LayoutRemessa;
            set
            {
                _LayoutRemessa = value;
                OnPropertyChanged(nameof(LayoutRemessa));
            }
        }
        decimal _BoletoJuros;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_juros")]
        public decimal BoletoJuros
        {
            get => _BoletoJuros;
            set
            {
                _BoletoJuros = value;
                OnPropertyChanged(nameof(BoletoJuros));
            }
        }
        decimal _BoletoMulta;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_multa")]
        public decimal BoletoMulta
        {
            get => _BoletoMulta;
            set
            {
                _BoletoMulta = value;
                OnPropertyChanged(nameof(BoletoMulta));
            }
        }
        /// <summary>
        /// Whole number of days with no range check in the setter.
        /// </summary>
        int _BoletoCarencia;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_carencia")]
        public int BoletoCarencia
        {
            get => _BoletoCarencia;
            set
            {
                _BoletoCarencia = value;
                OnPropertyChanged(nameof(BoletoCarencia));
            }
        }
        string _BoletoInstrucao;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_instrucao")]
        public string BoletoInstrucao
        {
            get => _BoletoInstrucao;
            set
            {
                _BoletoInstrucao = value;
                OnPropertyChanged(nameof(BoletoInstrucao));
            }
        }
        string _LocalPagamento;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_local_pagamento")]
        public string LocalPagamento
        {
            get => _LocalPagamento;
            set
            {
                _LocalPagamento = value;
                OnPropertyChanged(nameof(LocalPagamento));
            }
        }
        string _BoletoAceite;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_aceite")]
        public string BoletoAceite
        {
            get => _BoletoAceite;
            set
            {
                _BoletoAceite = value;
                OnPropertyChanged(nameof(BoletoAceite));
            }
        }
        TipoProtestoEnum _TipoProtesto;
        [System.ComponentModel.DataAnnotations.Schema.Column("boleto_tipo_protesto")]
        public TipoProtestoEnum TipoProtesto
        {
            get => _TipoProtesto;
            set
            {
                _TipoProtesto = value;
                OnPropertyChanged(nameof(TipoProtesto));
            }
        }

        /// <summary>
        /// Cache for DadosBanco. It starts null and is filled on the first lookup that finds a
        /// bank.
        /// </summary>
        BoletoBanco _DadosBanco;
        public Gestor.Classes.BoletoBanco DadosBanco 
        {
            // Looks up the bank lazily on first read by matching Banco against each entry's
            // Codigo. If nothing matches, FirstOrDefault returns null, nothing is cached and the
            // search repeats on the next read. Once an entry is found it stays cached: the Banco
            // setter does not clear _DadosBanco, so a later change of Banco still returns the
            // earlier bank here.
            get
            {
                if (_DadosBanco == null)
                    _DadosBanco = Classes.BoletoBanco.ListaBancos.FirstOrDefault(b => b.Codigo == Banco);
                return _DadosBanco;
            }
        }

        /// <summary>
        /// Display summary with no Column attribute. For Carteira "17", Agencia "1234" and Conta
        /// "5678" it yields "17  |  Ag.: 1234  |  Cc.: 5678". A null part is joined as an empty
        /// string, so the separators still appear.
        /// </summary>
        public string DadosConta => Carteira + "  |  Ag.: " + Agencia + "  |  Cc.: " + Conta;

        /// <summary>
        /// Guard called before deletion that stops the delete by throwing an Exception. When no
        /// controller is passed, a new CRUDController is created for the lookups.
        /// </summary>
        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null)
                controller = new CRUDController();

            // Checked first: if the head-office company has an account set in ContaCorrente and it
            // equals this record's Id, deletion is refused, because the company's postings are
            // directed to this account. When the company has no account set (HasValue false), this
            // check passes.
            if (Gestor.Models.Sistema.Empresa.Matriz.ContaCorrente.HasValue && Gestor.Models.Sistema.Empresa.Matriz.ContaCorrente.Value == Id)
                throw new Exception("Esta conta corrente está ajustada para receber os lançamentos da empresa. Selecione a matriz e altere o lançamento para outra conta corrente");


            string DescricaoMessage = "Esta Conta Corrente possui lançamentos de movimentação, para proceguir com a exclusão, altere a Conta Corrente dos Lançamentos";
            // Each query filters on the ContaCorrente column equal to @Id and passes this record
            // along with it. Movements are checked before person links, so an account referenced
            // by both fails on the movements check.
            if (controller.ExisteRegistros<Movimento>("ContaCorrente=@Id", this))
                throw new Exception(String.Format(DescricaoMessage, "Movimentos"));
            // Second reference check, on person-to-account links. It runs only when no movement
            // refers to the account, and it throws the same kind of Exception, so callers must
            // catch Exception to learn that the delete was refused.
            if (controller.ExisteRegistros<Models.Pessoas.PessoaContaCorrente>("ContaCorrente=@Id", this))
                throw new Exception(string.Format(DescricaoMessage, "Pessoas"));
        }

    }
}
