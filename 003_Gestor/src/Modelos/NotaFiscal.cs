/*
 * Models an invoice record persisted through NHibernate. The constructor fills defaults, the
 * properties hold header, cancellation and total values, and RecalcularTotais rebuilds the totals
 * from the line items. The constructor must set Status before it reads AppInfo.Configuracao,
 * because both the default series and the default movement type are applied only while the status
 * is Digitacao. Each property shown stores its value in a private field; on any exception it
 * records the error through LogError.Salvar with the instance, plus the incoming value in setters,
 * and then rethrows. RecalcularTotais reads Items and writes the total properties, so each item's
 * per-line values must already be filled in.
 */
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;
using Singletons;

namespace Gestor.Modelos
{
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Backing fields for the properties below. Most pair by name, but cStatCancelamento2 backs
        /// the property cStatCancelamento.
        /// </summary>
        private string numero;
        private NotaFiscalSerie serie;
        private string modelo;
        private StatusNotaFiscalEnum status;
        private string tipo;
        private string cfop;
        private DateTime dataEmissao;
        private DateTime dataEntSai;
        private string horaEntSai;
        private string finalidade;
        private string justificativaCancelamento;
        private string protocoloCancelamento;
        private int cStatCancelamento2;
        private decimal freteValor;
        private decimal seguroValor;
        private decimal despesasValor;
        private decimal descontoValor;
        private decimal servicosValor;
        private decimal produtosValor;
        private decimal baseCalculoIcms;
        private decimal baseIcmsValor;
        private decimal baseCalculoIcmsSt;
        private decimal baseIcmsStValor;
        private decimal icmsStValor;
        private decimal pisValor;
        private decimal cofinsValor;
        private decimal ipiValor;
        private string chaveAcesso2;
        private string destinatarioCnpjCpf;
        private string destinatarioIe;
        private string destinatarioTelefone;
        private string destinatarioEndereco;
        private string destinatarioNumero;
        private string chaveNfeReferenciada;
        private string destinatarioCep;
        private string destinatarioUf;
        private Cidade cidade;
        private IList<NotaFiscalItem> itens;
        private string chaveAcesso;
        private string numeroContrato;
        private int codigoStatus;
        private string protocoloDataHora;
        private string localEmbarque;
        private Transportadora transportadora;
        private string modalidadeFrete;
        private string nomeDestinatario;
        private string cnpjDestinatario;
        private string formaPagamento;
        private string enderecoDestinatario;
        private decimal faturaValorOriginal;
        private decimal faturaDesconto;
        private decimal faturaValorLiquido;
        private string formaPagamento2;
        private string informacoesComplementares;
        private string dadosPagamento;
        private IList<NotaFiscalContador> contadores;
        private decimal ipiDevolucao;
        private IList<NotaFiscalReferenciadaExportacao> documentosReferenciadosExportacao;
        private string indicadorIntermediador;
        private decimal baseIrrf;
        private decimal valorIrrf;
        private string codigoLocalEmbarque;
        private string enderecoLocalEmbarque;
        private string entregaIe;
        private string entregaEndereco;
        private string entregaBairro;
        private string entregaCep;
        private Cidade cidadeDestino;
        private Pais entregaPais;
        private string codigoPaisDestino;
        private string entregaFone;
        private string codigoMunicipioDestino;
        private Correntista cliente;

        /// <summary>
        /// Properties are virtual, which NHibernate needs so it can build lazy-loading proxies of
        /// this type.
        /// </summary>
        public NotaFiscal()
        {
            // A new instance records its build time in CriadoEm and AtualizadoEm, both current
            // local time. DataEmissao gets today's date at midnight, so a note saved later still
            // shows the day it was built.
            CriadoEm = DateTime.Now;
            AtualizadoEm = DateTime.Now;
            DataEmissao = DateTime.Now.Date;
            // The collections start empty rather than null. RecalcularTotais can run on a fresh
            // note, where every Sum over an empty Items gives zero.
            Items = new List<NotaFiscalItem>();
            Faturas = new List<NotaFiscalFatura>();
            // Defaults come from StringTable and IntConstants lookups. Modelo set here is only a
            // fallback, because the series region below replaces it when a default series is
            // configured.
            Modelo = StringTable.GetString(316964);
            Tipo = StringTable.GetString(303772);
            Cfop = StringTable.GetString(313050);
            ModalidadeFrete = StringTable.GetString(314412);
            Finalidade = StringTable.GetString(313226);
            DestinoOperacao = StringTable.GetString(313691);
            IndicadorIntermediador = StringTable.GetString(543214);
            // Status must be assigned before the two regions below, since both apply their
            // defaults only when it equals Digitacao.
            Status = (StatusNotaFiscalEnum)IntConstants.GetIndex(283036);
            IndicadorPresencaConsumidor = StringTable.GetString(303435);
            DocumentosReferenciados = new List<NotaFiscalReferenciada>();
            DocumentoRerenciadosExportacao = new List<NotaFiscalReferenciadaExportacao>();
            Reboques = new List<NotaFiscalReboque>();
            Motoristas = new List<NotaFiscalMotorista>();
            Contadores = new List<NotaFiscalContador>();

            #region Preenche a série padrão

            // If there is no configuration, the status is not Digitacao, or no series is
            // configured, Serie stays null and Modelo keeps the StringTable default.
            if (AppInfo.Configuracao != null)
            {
                if (Status == StatusNotaFiscalEnum.Digitacao)
                {
                    if (AppInfo.Configuracao.SerieNotaFiscal != null)
                    {
                        Serie = AppInfo.Configuracao.SerieNotaFiscal;
                        // Modelo is copied from the chosen series so the two agree. This copy
                        // happens only here, not when Serie is assigned later.
                        Modelo = Serie.Modelo;
                    }
                }
            }

            #endregion

            #region Carrega configuração de tipo de movimenação padrão
            // Inside the constructor the TipoMovimentacao property has not yet been assigned,
            // so the null check always passes here. It only guards the assignment if this block is
            // moved.
            if (AppInfo.Configuracao != null && Status == StatusNotaFiscalEnum.Digitacao && TipoMovimentacao == null)
            {
                // The configured default movement type is assigned first and then checked for an
                // NHibernate lazy-loading proxy.
                TipoMovimentacao = AppInfo.Configuracao.TipoMovimentacao;
                // When it is a proxy, it is replaced by the result of Get for the same Id, on the
                // session that AbrirSessao returns.
                if (TipoMovimentacao is INHibernateProxy)
                    TipoMovimentacao = NHibernateSession.AbrirSessao().Get<TipoMovimentacao>(TipoMovimentacao.Id);
            }
            #endregion
        }
        public virtual string Numero
        {
            get
            {
                // The getter only returns the field. The try/catch follows the log-and-rethrow
                // pattern of every property here, and the bare throw keeps the original stack
                // trace.
                try
                {
                    return numero;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // A non-empty value is left-padded to a fixed width with a fill character,
                    // both read from IntConstants. PadLeft never truncates, so a value already at
                    // or over that width is stored unchanged.
                    if (!string.IsNullOrEmpty(value))
                    {
                        numero = value.PadLeft(IntConstants.GetIndex(281596), (char)IntConstants.GetIndex(281600));
                        return;
                    }
                    // Null and empty strings skip padding and are stored as given. A note with no
                    // number therefore keeps null or empty rather than a run of fill characters.
                    numero = value;
                }
                catch (Exception ex)
                {
                    // Setters also pass the value being assigned to LogError.Salvar, so the log
                    // shows what was rejected.
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Serie and Modelo are independent after construction. Assigning a new Serie does not
        /// update Modelo.
        /// </summary>
        public virtual NotaFiscalSerie Serie
        {
            get
            {
                try
                {
                    return serie;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    serie = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string Modelo
        {
            get
            {
                try
                {
                    return modelo;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    modelo = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Status is plain storage. The constructor's defaults depend on it, but changing it later
        /// does not reapply the series or the movement type.
        /// </summary>
        public virtual StatusNotaFiscalEnum Status
        {
            get
            {
                try
                {
                    return status;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    status = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string Tipo
        {
            get
            {
                try
                {
                    return tipo;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    tipo = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string Cfop
        {
            get
            {
                try
                {
                    return cfop;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    cfop = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// The constructor stores a midnight value here. DataEntSai is a separate date, and
        /// HoraEntSai keeps the time of day as a string.
        /// </summary>
        public virtual DateTime DataEmissao
        {
            get
            {
                try
                {
                    return dataEmissao;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    dataEmissao = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual DateTime DataEntSai
        {
            get
            {
                try
                {
                    return dataEntSai;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    dataEntSai = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string HoraEntSai
        {
            get
            {
                try
                {
                    return horaEntSai;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    horaEntSai = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string Finalidade
        {
            get
            {
                try
                {
                    return finalidade;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    finalidade = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string JustificativaCancelamento
        {
            get
            {
                try
                {
                    return justificativaCancelamento;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    justificativaCancelamento = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        public virtual string ProtocoloCancelamento
        {
            get
            {
                try
                {
                    return protocoloCancelamento;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    protocoloCancelamento = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Callers use the name cStatCancelamento while the value lives in cStatCancelamento2. As
        /// an int field it reads 0 until set.
        /// </summary>
        public virtual int cStatCancelamento
        {
            get
            {
                try
                {
                    return cStatCancelamento2;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    cStatCancelamento2 = value;
                }
                catch (Exception ex)
                {
                    LogError.Salvar(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Natureza da operação e CFOP padrão dos itens que MovimentacaoEstoque.GerarNFe preenche (sem mapa).
        /// </summary>
        public virtual string NaturezaOperacao { get; set; }
        public virtual string CFOPPadraoItens { get; set; }

        /// <summary>
        /// RecalcularNota (NotaFiscal.Recalculo.cs) sobre os campos deste modelo: produtos e serviços, IPI, PIS, COFINS, frete,
        /// ICMS, ICMS ST, ICMS da UF de destino e desconto somados dos itens; a nota soma produtos, IPI, frete, seguro,
        /// ICMS ST, ICMS da UF de destino, ICMS e despesas, menos o desconto. Seguro e despesas ficam os da nota (os
        /// itens não os têm).
        /// </summary>
        public virtual void RecalcularTotais()
        {
            // An item whose Produto is null counts as a product, not a service. The two filters
            // therefore split Items so that every item lands in exactly one of the two totals.
            ValorProdutos = Items.Where(i => i.Produto == null || !i.Produto.Servico).Sum(i => i.ValorBruto);
            ValorServicos = Items.Where(i => i.Produto != null && i.Produto.Servico).Sum(i => i.ValorBruto);
            // Each tax and charge total is a plain sum over all items, products and services
            // alike. Each call overwrites these properties, so values set by hand are replaced.
            IPI = Items.Sum(i => i.ValorIPI);
            PIS = Items.Sum(i => i.ValorPIS);
            COFINS = Items.Sum(i => i.ValorCOFINS);
            Frete = Items.Sum(i => i.ValorFrete);
            ValorIcmsSt = Items.Sum(i => i.ValorICMSST);
            ValorIcms = Items.Sum(i => i.ValorICMS);
            ValorICMSUFDest = Items.Sum(i => i.ValorICMSUFDest);
            Desconto = Items.Sum(i => i.ValorDesconto);
            // Example: one product item with ValorBruto 100, ValorIPI 10 and ValorDesconto 5, all
            // other item values zero, plus Seguro 2 and Despesas 3 on the note, gives 100 + 10 + 0
            // + 2 + 0 + 0 + 0 + 3 - 5 = 110. ValorServicos is computed above but takes no part in
            // this sum.
            ValorNota = ValorProdutos + IPI + Frete + Seguro + ValorIcmsSt + ValorICMSUFDest + ValorIcms + Despesas - Desconto;
        }

        // O DANFE em PDF gravado no arquivo (frmExportarDanfe), como o anexo do e-mail: VisualizarPDF.
        public virtual void PegarDanfe(string arquivo, bool pdf, string impressora)
        {
            VisualizarPDF(arquivo, false, impressora);
        }

        public virtual void VerificarSituacao(bool mostrarMensagem, bool consultarSefaz, bool atualizarXml) { throw new NotSupportedException("NotaFiscal.VerificarSituacao não está oculto, mas nada no código diz o que faz."); }

        // Data do envio que o frmGerenciamentoXML marca antes do cancelamento (não mapeada).
        public virtual DateTime DataEnvio { get; set; }
    }
}
