/*
 * Defines two exceptions. One carries only a validation message. The other describes a SEFAZ
 * response: its status code, its reason text, whether the rejection is confirmed and where the
 * status query came from. The SEFAZ constructors chain down to the four-argument form, and the
 * message text is built by MontarMensagem before the properties are assigned. That helper writes a
 * confirmed-rejection text, or hands off to MontarMensagemNaoConfirmada when the rejection is not
 * confirmed.
 */
using System;
using System.Runtime.Serialization;

namespace Gestor.Abstractions
{
    [Serializable]
    public class ValidacaoException : Exception
    {
        public ValidacaoException(string mensagem) : base(mensagem) { }
        public ValidacaoException(string mensagem, Exception interna) : base(mensagem, interna) { }

        protected ValidacaoException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public class RejeicaoSefazException : Exception
    {
        /// <summary>
        /// The two-argument form treats the rejection as confirmed, with origin Desconhecida.
        /// </summary>
        public RejeicaoSefazException(int cStat, string motivo)
            : this(cStat, motivo, true)
        {
        }

        public RejeicaoSefazException(int cStat, string motivo, bool rejeicaoConfirmada)
            : this(cStat, motivo, rejeicaoConfirmada, OrigemConsultaSituacao.Desconhecida)
        {
        }

        public RejeicaoSefazException(int cStat, string motivo, bool rejeicaoConfirmada, OrigemConsultaSituacao origem)
            : base(MontarMensagem(cStat, motivo, rejeicaoConfirmada, origem))
        {
            CStat = cStat;
            Motivo = motivo;
            RejeicaoConfirmada = rejeicaoConfirmada;
            Origem = origem;
        }

        /// <summary>
        /// With an inner exception the rejection is always recorded as not confirmed, with origin
        /// Desconhecida, so the message uses the unconfirmed wording.
        /// </summary>
        public RejeicaoSefazException(int cStat, string motivo, Exception interna)
            : base(MontarMensagem(cStat, motivo, false, OrigemConsultaSituacao.Desconhecida), interna)
        {
            CStat = cStat;
            Motivo = motivo;
            RejeicaoConfirmada = false;
            Origem = OrigemConsultaSituacao.Desconhecida;
        }

        protected RejeicaoSefazException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int CStat { get; private set; }
        public string Motivo { get; private set; }
        public bool RejeicaoConfirmada { get; private set; }
        public OrigemConsultaSituacao Origem { get; private set; }

        private static string MontarMensagem(int cStat, string motivo, bool rejeicaoConfirmada, OrigemConsultaSituacao origem)
        {
            // The code appears in the text only when it is positive. For example, cStat 539 gives
            // " (cStat 539)", while 0 or a negative value adds nothing.
            var extra = cStat > 0 ? $" (cStat {cStat})" : string.Empty;

            if (!rejeicaoConfirmada)
                return MontarMensagemNaoConfirmada(extra, cStat, motivo, origem);

            // A null or blank motivo becomes empty text; otherwise the surrounding whitespace is
            // trimmed.
            var motivoTexto = string.IsNullOrWhiteSpace(motivo) ? string.Empty : motivo.Trim();

            return string.Concat(
                "Rejeição SEFAZ", extra, ": ",
                Environment.NewLine, Environment.NewLine,
                "Motivo informado:", Environment.NewLine,
                motivoTexto,
                Environment.NewLine, Environment.NewLine,
                "O documento não foi autorizado.",
                " Corrija os dados e transmita novamente.");
        }

        private static string MontarMensagemNaoConfirmada(string extra, int cStat, string motivo, OrigemConsultaSituacao origem)
        {
            // The opening phrase of the message is chosen by ExecucaoExternaMensagem from the
            // origin value.
            var detalhe = ExecucaoExternaMensagem.ObterDetalheOrigemConsulta(origem);

            // The "Retorno recebido" block, with two trailing line breaks, is included only when
            // motivo has visible text; otherwise the text goes straight to the closing sentence.
            var complemento = !string.IsNullOrWhiteSpace(motivo)
                ? string.Concat("Retorno recebido:", Environment.NewLine, motivo.Trim(), Environment.NewLine, Environment.NewLine)
                : string.Empty;

            return string.Concat(
                detalhe, " não confirmou a rejeição do documento", extra, ": ",
                Environment.NewLine, Environment.NewLine,
                "A situação do documento deve ser consultada novamente na SEFAZ.",
                Environment.NewLine, Environment.NewLine,
                complemento,
                "Nenhuma alteração foi feita no documento.");
        }
    }
}
