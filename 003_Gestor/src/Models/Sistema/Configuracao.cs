using Gestor.Atributos;
using Gestor.Enums;
using System;

namespace Gestor.Models.Sistema
{
    /// <summary>
    /// Settings object whose properties are tied to storage keys through the Configuracao
    /// attribute. The first argument is the key name and must stay unchanged, or a stored value
    /// will no longer match its property. The second argument is true only on
    /// CertificadoDigitalSenha and EmailSenha. ClientePadrao, TipoPrecoProduto and
    /// TipoCertificadoLocalIndex carry no key.
    /// </summary>
    public class Configuracao
    {
        /// <summary>
        /// Only these four properties get a non-default starting value. Every other property starts
        /// at its type default: false for Boolean, 0 for numbers and enums, and null for strings
        /// and nullable ids.
        /// </summary>
        public Configuracao()
        {
            // impressao
            FiscalModeloImpressaoNFCe = Properties.Resources.fiscal_impressao_nfce_modelo_padrao_texto;
            // Set explicitly so a new instance starts in Pedido mode, whatever the enum's zero
            // member is.
            TipoControlePedido = TipoPedidoOrcamentoEnum.Pedido;
            // Starts the scale barcode product code at 5 digits rather than 0.
            BalancaDigitosCodProduto = 5;
            // Table control starts enabled, while comanda control (PedidoHabilitarComanda) starts
            // disabled.
            PedidoHabilitarMesa = true;
        }
        /// <summary>
        /// cliente passiveis de grava ou alterar dados padrões
        /// </summary>
        public Models.Pessoas.Pessoa ClientePadrao { get; set; }

        /// <summary>
        /// Movimentacao Tipo de Estoque padrão em compras
        /// </summary>
        [Configuracao("tipo_movimentacao_compra_id", false)]
        public int? TipoMovimentacaoCompraId { get; set; }

        /// <summary>
        /// Movimentacao Tipo de Estoque padrão em ajustes de estoque
        /// </summary>
        [Configuracao("tipo_movimentacao_ajuste_id", false)]
        public int? TipoMovimentacaoAjusteId { get; set; }

        /// <summary>
        /// Movimentacao Tipo de Estoque padrão na geração de nota fiscal
        /// </summary>
        [Configuracao("tipo_movimentacao_fiscal_id", false)]
        public int? TipoMovimentacaoFiscalId { get; set; }

        /// <summary>
        /// Movimentacao Tipo de Estoque padrão em venda
        /// </summary>
        [Configuracao("tipo_movimentacao_venda_id", false)]
        public int? TipoMovimentacaoVendaId { get; set; }

        /// <summary>
        /// Planno de Pagamento Avista padrão
        /// </summary>
        [Configuracao("plano_pagamento_avista_id", false)]
        public int? PlanoPagamentoAVistaId { get; set; }

        /// <summary>
        /// Título padrão
        /// </summary>
        [Configuracao("titulo_padrao_id", false)]
        public int? TituloPadrao { get; set; }

        /// <summary>
        /// Planno de Pagamento Padrao
        /// </summary>
        [Configuracao("plano_pagamento_padrao_id", false)]
        public int? PlanoPagamentoPadrao { get; set; }

        /// <summary>
        /// Indica a unidade padrão
        /// </summary>
        [Configuracao("unidade_padrao_id", false)]
        public int? UnidadePadrao { get; set; }

        /// <summary>
        /// Indica o fornecedor padrão
        /// </summary>
        [Configuracao("fornecedor_padrao_id", false)]
        public int? FornecedorPadrao { get; set; }

        /// <summary>
        /// Controlar limite de crédito no clientes
        /// </summary>
        [Configuracao("controlar_limite_credito", false)]
        public Boolean ControlarLimiteCredito { get; set; }

        /// <summary>
        /// Tipo de caixa da empresa
        /// </summary>
        [Configuracao("financeiro.tipo_caixa", false)]
        public TipoCaixaEnum TipoCaixa { get; set; }

        /// <summary>
        /// Indica se o caixa deve ser totalizado automaticamente
        /// </summary>
        [Configuracao("totalizar_caixa_automatico", false)]
        public Boolean TotalizarCaixaAutomatico { get; set; }

        /// <summary>
        /// Indica a conta corrente padrão
        /// </summary>
        [Configuracao("conta_corrente_padrao_id", false)]
        public int? ContaCorrentePadraoId { get; set; }

        /// <summary>
        /// Indica se a conferência de caixa está habilitada
        /// </summary>
        [Configuracao("caixa.habilitar_conferencia", false)]
        public Boolean CaixaHabilitarConferencia { get; set; }

        /// <summary>
        /// Indica se o emissao emissao de nota fiscal esta habilitado para uso
        /// </summary>
        [Configuracao("habilitar_emissao_nfe", false)]
        public Boolean HabilitarEmissaoNFe { get; set; }

        /// <summary>
        /// Indica se o emissao emissao de nota fiscal ao consumidor esta habilitado para uso
        /// </summary>
        [Configuracao("habilitar_emissao_nfce", false)]
        public Boolean HabilitarEmissaoNFCe { get; set; }

        /// <summary>
        /// Permitir alterar o número de DFe (NF-e, NFC-e)
        /// </summary>
        [Configuracao("permitir_alterar_numero_dfe", false)]
        public Boolean PermitirAlterarNumeroDFe { get; set; }

        /// <summary>
        /// Exige a emissão de nota fiscal ao consumidor
        /// </summary>
        [Configuracao("exigir_emissao_nfce", false)]
        public Boolean ExigirEmissaoNFCe { get; set; }

        /// <summary>
        /// Indica se o ambiente eh de homologacao
        /// </summary>
        [Configuracao("ambiente_homologacao", false)]
        public Boolean AmbienteHomologacao { get; set; }

        /// <summary>
        /// Define a aliquota de crédito de ICMS (SN)
        /// </summary>
        [Configuracao("credito_icms_aliquota", false)]
        public decimal CreditoICMSAliquota { get; set; }

        /// <summary>
        /// Define a PartilhaICMSUFDestino (Partilha do ICMS - Calculo na UF de Destino)
        /// </summary>
        [Configuracao("partilha_icms_uf_destino", false)]
        public decimal PartilhaICMSUFDestino { get; set; }

        /// <summary>
        /// Código de obtenção do QRCode (http://www.nfe.fazenda.gov.br/portal/exibirArquivo.aspx?conteudo=UPpJLGWRSbo=)
        /// </summary>
        [Configuracao("csc_id", false)]
        public string CSC_ID { get; set; }

        /// <summary>
        /// Código de obtenção do QRCode (http://www.nfe.fazenda.gov.br/portal/exibirArquivo.aspx?conteudo=UPpJLGWRSbo=)
        /// </summary>
        [Configuracao("csc_numero", false)]
        public string CSC_Numero { get; set; }

        /// <summary>
        /// Representa a localização do certificado digital
        /// </summary>
        [Configuracao("certificado_local", false)]
        public TipoCertificadoLocalEnum CertificadoLocal { get; set; }

        /// <summary>
        /// Representa o nome do certificado digital
        /// </summary>
        [Configuracao("certificado_nome", false)]
        public string CertificadoDigitalNome { get; set; }

        /// <summary>
        /// Representa a senha do certificado digital
        /// </summary>
        [Configuracao("certificado_senha", true)]
        public string CertificadoDigitalSenha { get; set; }

        /// <summary>
        /// Representa o arquivo do certificado digital
        /// </summary>
        [Configuracao("certificado_digital_arquivo", false)]
        public string CertificadoDigitalArquivo { get; set; }

        /// <summary>
        /// Representa o número de série do certificado digital
        /// </summary>
        [Configuracao("certificado_serial", false)]
        public string CertificadoSerial { get; set; }

        /// <summary>
        /// Indica o ultimo NSU emitido pelo DFe
        /// </summary>
        [Configuracao("manifestacao_dfe_ultimo_nsu", false)]
        public string ManifestacaoDFeUltimoNSU { get; set; }

        /// <summary>
        /// Indica se o sistema deverá localizar os DFes automativamente no momento do início da execução
        /// </summary>
        [Configuracao("localizar_dfes_automaticamente", false)]
        public Boolean LocalizarDFesAutomaticamente { get; set; }

        /// <summary>
        /// Indica se o sistema deverá aguardar o retorno da integração dos DFes ao emitir ou cancelar
        /// </summary>
        [Configuracao("nfse_aguardar_retorno", false)]
        public Boolean NFSeAguardarRetornoAoEnviar { get; set; }

        /// <summary>
        /// Indica qual será o modelo da impressão da NFC-e
        /// </summary>
        [Configuracao("fiscal.modelo_impressao_nfce", false)]
        public string FiscalModeloImpressaoNFCe { get; set; }

        /// <summary>
        /// Modelo do documento fiscal que o faturamento emite (ModeloSerieFiscalEnum)
        /// </summary>
        [Configuracao("dfe_faturamento_modelo", false)]
        public int DFeFaturamentoModelo { get; set; }

        /// <summary>
        /// Indica se a NFC-e é impressa ao ser autorizada (0 = imprime)
        /// </summary>
        [Configuracao("fiscal.imprimir_danfe_nfce", false)]
        public int ImprimirDanfeNFCe { get; set; }

        /// <summary>
        /// Indica se a NFC-e traz a mensagem promocional (1 = imprime)
        /// </summary>
        [Configuracao("fiscal.imprimir_mensagem_promocional", false)]
        public int ImprimirMensagemPromocional { get; set; }

        /// <summary>
        /// Indica qual será a aliquota do PIS
        /// </summary>
        [Configuracao("fiscal.aliquota_pis", false)]
        public decimal AliquotaPIS { get; set; }

        /// <summary>
        /// Indica qual será a aliquota do COFINS
        /// </summary>
        [Configuracao("fiscal.aliquota_cofins", false)]
        public decimal AliquotaCOFINS { get; set; }

        /// <summary>
        /// Indica se deverá adicionar no XML da nota fiscal o contador autorizado
        /// </summary>
        [Configuracao("fiscal.incluir_contador_autorizado", false)]
        public Boolean FiscalIncluirContadorAutorizado { get; set; }

        /// <summary>
        /// Indica asincronizacao da nota fiscal a d eemissao será automática, manual, ou pergunta ao usuario
        /// </summary>
        [Configuracao("fiscal.indicador_sincronizacao_nfe", false)]
        public IndicadorSincronizacaoNotaFiscalEnum IndicadorSincronizacaoNotaFiscal { get; set; }

        /// <summary>
        /// Tipo de preço do produto
        /// </summary>
        public TipoPrecoEnum TipoPrecoProduto { get; set; }

        /// <summary>
        /// se marcado não permite vender produto se não possuir estoque
        /// </summary>
        [Configuracao("bloquear_venda_sem_estoque", false)]
        public Boolean BloquearVendaSemEstoque { get; set; }

        /// <summary>
        /// se marcado (utilizara login windows) sempre ao inserir venda irá validar o super
        /// </summary>
        [Configuracao("autenticar_incluir_venda", false)]
        public Boolean AutenticarAoIncluirVenda { get; set; }

        /// <summary>
        /// Indica o cliente padrao caso nao informado, nas notar fiscais NFe e NFCe
        /// </summary>
        [Configuracao("cliente_padrao_id", false)]
        public int? ClientePadraoId { get; set; }

        /// <summary>
        /// Indica o tipo de captura da balança
        /// </summary>
        [Configuracao("balanca.tipo_captura", false)]
        public BalancaTipoCapturaEnum BalancaTipoCaptura { get; set; }

        /// <summary>
        /// Indica quantidade de digítos para o código do produto balança
        /// </summary>
        [Configuracao("balanca.digitos_codigo_produto", false)]
        public int BalancaDigitosCodProduto { get; set; }

        /// <summary>
        /// Indica se o usuário da Venda pode aumentar o desconto do produto acima do desconto permitido no mesmo
        /// </summary>
        [Configuracao("venda.produto_recebe_desconto_limite", false)]
        public Boolean VendaProdutoRecebeDescontoLimite { get; set; }

        #region Controle de Pedido
        /// <summary>
        /// Indica se deve habilitar o controle de pedido e orçamento a alteracao deste valor necessita de restart no sistema
        /// </summary>
        [Configuracao("habilitar_controle_pedido", false)]
        public Boolean HabilitarControlePedido { get; set; }

        /// <summary>
        /// Indica o tipo do controle de pedido
        /// </summary>
        [Configuracao("tipo_controle_pedido", false)]
        public TipoPedidoOrcamentoEnum TipoControlePedido { get; set; }

        /// <summary>
        /// Indica se deve habilitar o controle de mesa no pedido
        /// </summary>
        [Configuracao("pedido.habilitar_mesa", false)]
        public Boolean PedidoHabilitarMesa { get; set; }

        /// <summary>
        /// Indica se deve habilitar o controle de comanda no pedido
        /// </summary>
        [Configuracao("pedido.habilitar_comanda", false)]
        public Boolean PedidoHabilitarComanda { get; set; }

        /// <summary>
        /// Indica o percentual da taxa de serviço do pedido
        /// </summary>
        [Configuracao("pedido.taxa_servico", false)]
        public decimal PedidoTaxaServico { get; set; }

        /// <summary>
        /// Indica que tipo de impressão deve realizar ao imprimir pedidos do PDV
        /// </summary>
        [Configuracao("pedido.tipo_impressao_producao", false)]
        public TipoImpressaoProducaoEnum TipoImpressaoProducao { get; set; }

        /// <summary>
        /// Indica um produto para ser utilizado internamente para calcular a taxa de serviço no pedido
        /// </summary>
        [Configuracao("pedido.produto_taxa_servico_id", false)]
        public int? PedidoProdutoTaxaServicoId { get; set; }

        /// <summary>
        /// Indica um produto para ser utilizado internamente para calcular a taxa de serviço excedente no pedido(Quem paga são os clientes que estão acima do tempo determinado)
        /// </summary>
        [Configuracao("pedido.produto_taxa_servico_excedente_id", false)]
        public int? PedidoProdutoTaxaServicoExcedenteId { get; set; }
        #endregion

        #region Identificador de Chamada
        /// <summary>
        /// Indica se deve habilitar o identificador de chamada
        /// </summary>
        [Configuracao("habilitar_identificador_chamada", false)]
        public Boolean HabilitarIdentificadorChamada { get; set; }

        /// <summary>
        /// Indica o IP ou nome do servidor que deve conectar
        /// </summary>
        [Configuracao("servidor_identificador_chamada", false)]
        public string ServidorIdentificadorChamada { get; set; }

        /// <summary>
        /// Indica a porta utilizada nesta conexão
        /// </summary>
        [Configuracao("porta_identificador_chamada", false)]
        public string PortaIdentificadorChamada { get; set; }
        #endregion

        #region Integração do DeliveryMuch

        /// <summary>
        /// Indica se a Integração do DeliveryMuch está Habilitada
        /// </summary>
        [Configuracao("integracao.deliverymuch.habilitado", false)]
        public Boolean Integracao_DeliveryMuchHabilitado { get; set; }

        /// <summary>
        /// Usuário de acesso ao Sistema do DeliveryMuch
        /// </summary>
        [Configuracao("integracao.deliverymuch.usuario", false)]
        public string Integracao_DeliveryMuchUsuario { get; set; }

        /// <summary>
        /// Senha de acesso ao Sistema do DeliveryMuch
        /// </summary>
        [Configuracao("integracao.deliverymuch.senha", false)]
        public string Integracao_DeliveryMuchSenha { get; set; }

        /// <summary>
        /// Usuário de vinculo do Sistema DeliveryMuch
        /// </summary>
        [Configuracao("integracao.deliverymuch.erp_usuario", false)]
        public string Integracao_DeliveryMuchERPUsuario { get; set; }

        /// <summary>
        /// Senha de vinculo do Sistema DeliveryMuch
        /// </summary>
        [Configuracao("integracao.deliverymuch.erp_senha", false)]
        public string Integracao_DeliveryMuchERPSenha { get; set; }
        #endregion


        #region Opções
        /// <summary>
        /// Se marcado ira carregar todas as listas no inicio da tela
        /// </summary>
        [Configuracao("carregar_listas_automaticamente", false)]
        public Boolean CarregarListasAutomaticamente { get; set; }
        /// <summary>
        /// Indica se o sistema ira verificar o cnpj e cpf ao salvar
        /// </summary>
        [Configuracao("cadastro.verificar_cnpj_cpf", false)]
        public Boolean CadastroVerificarCNPJCPF { get; set; }

        /// <summary>
        /// Indica se o sistema ira bloquear alterações no cliente padrão.
        /// </summary>
        [Configuracao("bloquear_alteracoes_cliente_padrao", false)]
        public Boolean BloquearAlteracoesClientePadrao { get; set; }
        #endregion

        #region Valores Padroes Operações Financeiras
        /// <summary>
        /// Percentual de Multa
        /// </summary>
        [Configuracao("percentual_multa", false)]
        public decimal PercentualMulta { get; set; }

        /// <summary>
        /// Percentual de Juros
        /// </summary>
        [Configuracao("percentual_juros", false)]
        public decimal PercentualJuros { get; set; }
        #endregion

        #region Opções E-mail
        /// <summary>
        /// Indica o tipo de configuracao de email
        /// </summary>
        [Configuracao("email.tipo", false)]
        public TipoConfiguracaoEmailEnum EmailTipo { get; set; }

        /// <summary>
        /// Servidor do email
        /// </summary>
        [Configuracao("email.servidor", false)]
        public string EmailServidor { get; set; }

        /// <summary>
        /// Porta do servidor do email
        /// </summary>
        [Configuracao("email.porta", false)]
        public int EmailPorta { get; set; }

        /// <summary>
        /// Usuário do email
        /// </summary>
        [Configuracao("email.usuario", false)]
        public string EmailUsuario { get; set; }

        /// <summary>
        /// Senha do email
        /// </summary>
        [Configuracao("email.senha", true)]
        public string EmailSenha { get; set; }

        /// <summary>
        /// Indica se o servidor de email utiliza SSL
        /// </summary>
        [Configuracao("email.utilizar_ssl", false)]
        public Boolean EmailUtilizarSSL { get; set; }

        /// <summary>
        /// Timeout de configuração do SMTP do server
        /// </summary>
        [Configuracao("email.timeout", false)]
        public int EmailTimeout { get; set; }

        /// <summary>
        /// Chave de API do SendGrid
        /// </summary>
        [Configuracao("sendgrid.apikey", false)]
        public string SendGridAPIKey { get; set; }

        /// <summary>
        /// Indica o email do remetente
        /// </summary>
        [Configuracao("sendgrid.email", false)]
        public string SendGridEmail { get; set; }

        /// <summary>
        /// Indica o nome do remetente
        /// </summary>
        [Configuracao("sendgrid.nome", false)]
        public string SendGridNome { get; set; }
        #endregion

        #region Chat
        /// <summary>
        /// Habilitar Chat
        /// </summary>
        [Configuracao("chat.habilitar", false)]
        public Boolean ChatHabilitar { get; set; }

        /// <summary>
        /// Exibir Notificacoes no Chat ao Entrar no Sistema
        /// </summary>
        [Configuracao("chat.exibir_notificacoes", false)]
        public Boolean ChatExibirNotificacoes { get; set; }
        #endregion

        #region Catalogo Produto
        /// <summary>
        /// Habilitar EAN
        /// </summary>
        [Configuracao("catalogo.habilitar_ean", false)]
        public Boolean CatalogoProdutoHabilitarEAN { get; set; }

        /// <summary>
        /// Habilitar Pesquisa
        /// </summary>
        [Configuracao("catalogo.habilitar_pesquisa", false)]
        public Boolean CatalogoProdutoHabilitarPesquisa { get; set; }
        #endregion

        /// <summary>
        /// Exposes CertificadoLocal as an offset from LocalArquivo, so LocalArquivo reads as 0 and
        /// the next enum value as 1. The setter reverses the getter: setting 1 stores LocalArquivo
        /// + 1. The two stay consistent only while the enum members used keep consecutive values
        /// starting at LocalArquivo. This property has no Configuracao key and holds no state of
        /// its own; writing it changes CertificadoLocal.
        /// </summary>
        public int TipoCertificadoLocalIndex { get { return ((int)this.CertificadoLocal - (int)TipoCertificadoLocalEnum.LocalArquivo); } set { this.CertificadoLocal = (Enums.TipoCertificadoLocalEnum)(value + (int)Enums.TipoCertificadoLocalEnum.LocalArquivo); } }

        /// <summary>
        /// A taxa de serviço do pedido (PedidoTaxaServico) sob os nomes que o pedido novo lê: cobrada quando maior que zero.
        /// </summary>
        public decimal PercentualTaxaServico => PedidoTaxaServico;
        public bool TaxaServico => PedidoTaxaServico > 0;

        /// <summary>
        /// Se o pedido novo já nasce de entrega: nenhuma chave da configuração o guarda, então fica falso.
        /// </summary>
        public bool VendaEntrega { get; set; }
    }
}
