using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    /// <summary>
    /// O que as outras partes da janela chamam: o andamento no título (como LoadPendingReturns o mostra) e a grade.
    /// </summary>
    public partial class frmGerenciamentoXML : JanelaSemDados
    {
        // A janela não tem caixa de tipo de documento nem de situação (o layout só tem ano e mês): nada a carregar.
        private void carregarCbotipodocumento() { }
        private void carregarCboStatusNfe() { }

        private bool MatchesAuthorization(RetornoEnvioNFePendente retorno)
        {
            throw new NotSupportedException("frmGerenciamentoXML.MatchesAuthorization não está oculto, mas nada no código diz o que faz.");
        }

        private void SetWait(string mensagem)
        {
            Text = mensagem;
            Application.DoEvents();
        }

        private void RemoveWait(string mensagem)
        {
            Text = mensagem;
        }

        /// <summary>As notas processadas voltam à grade com a situação nova.</summary>
        private void RetornarNotas()
        {
            RefreshGrid();
        }

        /// <summary>A nota pendente, a nota e o retorno do evento que ProcessPendingReturn trata.</summary>
        private sealed class EventReturnProcessor
        {
            public RetornoEnvioNFePendente PendingReturn;
            public NotaFiscal Invoice;
            public SuperNF.Classes.NFeRetornoEvento EventReturn;

            internal void ApplyEventReturn(NHibernate.ISession sessao) { throw new NotSupportedException("frmGerenciamentoXML.EventReturnProcessor.ApplyEventReturn não está oculto, mas nada no código diz o que faz."); }
        }

        private sealed class EventContext
        {
            public SuperNF.Classes.NFeRetornoEvento EventReturn;

            internal bool MatchesStatus(int situacao) { return EventReturn.cStat == situacao; }
        }

        private sealed class InvoiceVoidProcessor
        {
            public NotaFiscalInutilizacao Voiding;
            public SuperNF.Classes.NFeRetornoEvento EventReturn;
            public NotaFiscal Invoice;
            public RetornoEnvioNFePendente PendingReturn;

            internal void ApplyVoiding(NHibernate.ISession sessao) { throw new NotSupportedException("frmGerenciamentoXML.InvoiceVoidProcessor.ApplyVoiding não está oculto, mas nada no código diz o que faz."); }
        }

        private static class Servicos
        {
            internal static class Estoque
            {
                internal static void estornarItem(NotaFiscalItem item) { throw new NotSupportedException("frmGerenciamentoXML.Servicos.Estoque.estornarItem não está oculto, mas nada no código diz o que faz."); }
            }
        }

        private static class Xml
        {
            internal static SuperNF.Classes.NFeRetornoEvento ProcessarRetornoNFeEvento(string xml) { throw new NotSupportedException("frmGerenciamentoXML.Xml.ProcessarRetornoNFeEvento não está oculto, mas nada no código diz o que faz."); }
        }

        /// <summary>O valor do texto no tipo pedido; o padrão do tipo quando o texto não se converte.</summary>
        private static class Tratamento
        {
            internal static void Atribuir(string texto, out DateTime valor) { DateTime.TryParse(texto, out valor); }
            internal static void Atribuir(string texto, out int valor) { int.TryParse(texto, out valor); }
        }
    }

    /// <summary>
    /// Erro cuja mensagem é para o usuário (mostrada como está).
    /// </summary>
    public class ExceptionWithUserMessage : Exception
    {
        public ExceptionWithUserMessage(string mensagem) : base(mensagem) { }
    }
}

namespace Trad.ajustes
{
    /// <summary>
    /// Textos da janela frmGerenciamentoXML: a tabela de textos está oculta,
    /// então devolvem o padrão do tipo (null), como StringTable.
    /// </summary>
    public static class frmGerenciamentoXML
    {
        public static string _0 => null;
        public static string _1 => null;
        public static string _2 => null;
        public static string _4 => null;
        public static string _5 => null;
        public static string _6 => null;
        public static string _7 => null;
    }
}

namespace Gestor.Helpers
{
    /// <summary>
    /// Montagem da consulta da nota pelo componente SuperNF que o frmGerenciamentoXML pede: nada no
    /// programa diz como o objeto é montado nem como o retorno volta à nota.
    /// </summary>
    public static class Arquivos
    {
        public static class NotaFiscal
        {
            public static SuperNF.NFe montarObjetoRetornoStatudNFe(Gestor.Modelos.NotaFiscal notaFiscal) { throw new System.NotSupportedException("Arquivos.NotaFiscal.montarObjetoRetornoStatudNFe"); }
            public static void transferirObjetoParaNotaFiscal(Gestor.Modelos.NotaFiscal notaFiscal, SuperNF.NFe nfe) { throw new System.NotSupportedException("Arquivos.NotaFiscal.transferirObjetoParaNotaFiscal"); }
            public static string obterMensagemRetornoConsultaStatusNFe(Gestor.Modelos.NotaFiscal notaFiscal) { throw new System.NotSupportedException("Arquivos.NotaFiscal.obterMensagemRetornoConsultaStatusNFe"); }
        }
    }
}
