/*
 * Declares the enumerations for price type, receivable/payable kind, tax regime, fiscal rule,
 * report kinds, routine kinds, TEF integration, payment title type, transfer type, exchange/return
 * and boleto library version. Only TipoTituloEnum sets explicit numbers. Every other enum takes
 * compiler-assigned values from 0 in declaration order, so inserting or reordering members shifts
 * their numbers wherever values are stored or compared as integers.
 */
namespace Gestor.Enums
{
    /// <summary>
    /// Simples is 0 and Composto is 1, so Simples is what a default-initialized value of this type
    /// holds.
    /// </summary>
    public enum TipoPrecoEnum
    {
        Simples,
        Composto
    }

    /// <summary>
    /// Values run from 0 to 4 in declaration order. CONTASPAGAR keeps its upper-case spelling,
    /// which matters wherever a member is matched by its name string.
    /// </summary>
    public enum TipoReceberPagarEnum
    {
        Receber,
        Pagar,
        CONTASPAGAR,
        ContasReceber,
        Recebido
    }

    public enum TipoRegimeEnum
    {
        SimplesNacional,
        SimplesNacionalSublimite,
        RegimeNormal
    }

    public enum TipoRegraFiscalEnum
    {
        ICMS,
        PIS,
        COFINS,
        Venda
    }

    public enum TipoRelatorioEnum
    {
        Versao,
        Personalizado,
        Customizado,
        Habilitado,
        Normal
    }

    public enum TipoRelatorioNFCeEnum
    {
        A4,
        Termica
    }

    public enum TipoRotinaEnum
    {
        Tabela,
        Rotina,
        Operacao,
        Tela
    }

    /// <summary>
    /// Nenhum is 0 and so is the default value. SEM_GERENCIADOR comes last with value 16 and is a
    /// member distinct from Nenhum.
    /// </summary>
    public enum TipoTefEnum
    {
        Nenhum,
        TefDial,
        TefDisc,
        HiperTef,
        CliSiTef,
        TefGpu,
        VeSPague,
        Banese,
        TefAuttar,
        GoodCard,
        FoxWin,
        CliDTEF,
        Petrocard,
        Credishop,
        TicketCar,
        ConvCard,
        SEM_GERENCIADOR
    }

    /// <summary>
    /// The explicit numbers leave gaps at 7 to 9 and at 16, and no member is 0. A default value of
    /// this type therefore matches no named member.
    /// </summary>
    public enum TipoTituloEnum
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Dinheiro")]
        Dinheiro = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = "Cheque")]
        Cheque = 2,
        [System.ComponentModel.DataAnnotations.Display(Name = "Cartão de crédito")]
        Cartao = 3,
        [System.ComponentModel.DataAnnotations.Display(Name = "Cartão de débito")]
        CartaoDebito = 4,
        [System.ComponentModel.DataAnnotations.Display(Name = "Crédito-loja")]
        CreditoLoja = 5,
        [System.ComponentModel.DataAnnotations.Display(Name = "Vale")]
        Vale = 6,
        [System.ComponentModel.DataAnnotations.Display(Name = "Duplicata mercantil")]
        Duplicata = 10,
        [System.ComponentModel.DataAnnotations.Display(Name = "Boleto bancário")]
        Boleto = 11,
        [System.ComponentModel.DataAnnotations.Display(Name = "Sem pagamento")]
        SemPagamento = 12,
        [System.ComponentModel.DataAnnotations.Display(Name = "PIX")]
        Pix = 13,
        [System.ComponentModel.DataAnnotations.Display(Name = "Transferência bancaria - carteira digital")]
        TransferenciaDigital = 14,
        [System.ComponentModel.DataAnnotations.Display(Name = "Programa de fidelidade - Cashback")]
        Cashback = 15,
        [System.ComponentModel.DataAnnotations.Display(Name = "Vale-refeição")]
        ValeRefeicao = 17,
        [System.ComponentModel.DataAnnotations.Display(Name = "Vale-presente")]
        ValePresente = 18,
        [System.ComponentModel.DataAnnotations.Display(Name = "Vale-combustível")]
        ValeCombustivel = 19,
        [System.ComponentModel.DataAnnotations.Display(Name = "Outro")]
        Outro = 20,
        /// <summary>
        /// Members from here on (21 to 38) carry no Display attribute, unlike members 1 to 20, so
        /// anything reading that attribute finds no name for them.
        /// </summary>
        Ambos = 21,
        CARTAOCREDITO = 22,
        CARTAOLOJA = 23,
        CONTABANCARIA = 24,
        CRIADOPORDEV = 25,
        Credito = 26,
        DUPLICATAMERCANTIL = 27,
        DUPLICATASERVICO = 28,
        NENHUM = 29,
        OUTROS = 30,
        Protocolo = 31,
        Receber = 32,
        TED = 33,
        TICKET = 34,
        Transferencia = 35,
        VALEALIMENTACAO = 36,
        VALETRANSPORTE = 37,
        ValeCredito = 38
    }

    /// <summary>
    /// Values follow position: Suprimento is 0, Transferencia is 3 and SuprimentoCaixa is 14.
    /// </summary>
    public enum TipoTransferenciaEnum
    {
        Suprimento,
        Sangria,
        Fechamento,
        Transferencia,
        Comum,
        Conta,
        ContaAContaMovimento,
        ContaAContaTitulo,
        ContaCorrente,
        Desconhecido,
        Entrada,
        Indevido,
        Manual,
        Normal,
        SuprimentoCaixa
    }

    public enum TipoTrocaDevolucaoEnum
    {
        Devolucao,
        Troca
    }

    public enum VersaoBibliotecaBoletoEnum
    {
        Versao01,
        Versao02
    }
}
