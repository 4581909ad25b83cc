/*
 * Exception raised when a SEFAZ result leaves unclear whether the document was authorized,
 * carrying a user-facing message that explains the numbering block. Each public constructor builds
 * that message through BuildMessage and stores the status code, reason and both origin values.
 * Shorter constructors chain to fuller ones with the defaults Envio and Direta, and the
 * inner-exception constructor sets those same defaults itself. The message format branches on
 * origin: Envio yields a warning that the note may already have been sent, while Consulta hands
 * off to BuildMessageConsulta, whose opening sentence depends on the query origin.
 */
using System;
using System.Runtime.Serialization;

namespace Gestor.Abstractions;

[Serializable]
public class RetornoIndeterminadoSefazException : Exception
{
    public RetornoIndeterminadoSefazException(int cStat, string motivo)
        : this(cStat, motivo, OrigemRetornoIndeterminado.Envio)
    {
    }

    public RetornoIndeterminadoSefazException(
        int cStat,
        string motivo,
        OrigemRetornoIndeterminado origem)
        : this(cStat, motivo, origem, OrigemConsultaSituacao.Direta)
    {
    }

    public RetornoIndeterminadoSefazException(
        int cStat,
        string motivo,
        OrigemRetornoIndeterminado origem,
        OrigemConsultaSituacao origemConsulta)
        : base(BuildMessage(cStat, motivo, origem, origemConsulta))
    {
        this.CStat = cStat;
        this.Motivo = motivo;
        this.Origem = origem;
        this.OrigemConsulta = origemConsulta;
    }

    /// <summary>
    /// Wraps an underlying exception; origin cannot be chosen here and is fixed to Envio with
    /// Direta.
    /// </summary>
    public RetornoIndeterminadoSefazException(
        int cStat,
        string motivo,
        Exception interna)
        : base(BuildMessage(
            cStat,
            motivo,
            OrigemRetornoIndeterminado.Envio,
            OrigemConsultaSituacao.Direta),
            interna)
    {
        this.CStat = cStat;
        this.Motivo = motivo;
        this.Origem = OrigemRetornoIndeterminado.Envio;
        this.OrigemConsulta = OrigemConsultaSituacao.Direta;
    }

    /// <summary>
    /// Only the base Exception state comes from info; the four properties are not assigned here and
    /// keep their type defaults (0, null, Envio, Direta).
    /// </summary>
    protected RetornoIndeterminadoSefazException(
        SerializationInfo info,
        StreamingContext context)
        : base(info, context)
    {
    }

    public int CStat { get; private set; }

    public string Motivo { get; private set; }

    public OrigemRetornoIndeterminado Origem { get; private set; }

    public OrigemConsultaSituacao OrigemConsulta { get; private set; }

    private static string BuildMessage(
        int cStat,
        string motivo,
        OrigemRetornoIndeterminado origem,
        OrigemConsultaSituacao origemConsulta)
    {
        // A null or whitespace reason is replaced by a fallback sentence so the Envio message
        // never shows an empty Motivo section.
        var textoMotivo = string.IsNullOrWhiteSpace(motivo)
            ? "SEFAZ não retornou detalhes"
            : motivo.Trim();

        // Zero or negative codes add no status detail; cStat 204 yields " (cStat=204)".
        var op = cStat > 0
            ? $" (cStat={cStat})"
            : string.Empty;

        if (origem == OrigemRetornoIndeterminado.Consulta)
        {
            // The raw motivo is passed instead of textoMotivo, so the query message omits the
            // Motivo block for a blank reason rather than showing the fallback sentence.
            return BuildMessageConsulta(op, motivo, origemConsulta);
        }

        var nl = Environment.NewLine;

        return "ATENÇÃO: Esta NF-e/NC-e pode ter sido enviada à SEFAZ com sucesso" + op + "." + nl + nl +
               "Motivo:" + nl + textoMotivo + nl + nl +
               "O sistema bloqueou nova emissão para esta numeração para evitar gerar uma nota duplicada." + nl +
               "Verifique na SEFAZ se a nota consta como autorizada antes de gerar um novo XML. " +
               "Caso realmente tenha sido autorizada, cancele a numeração e gere Nota de Ajuste (crédito presumido)." + nl + nl +
               "Se a nota foi cancelada com sucesso na SEFAZ, você pode informar a numeração para reutilização e tentar reemitir normalmente. " +
               "Só faça isso se tiver certeza de que ela não está autorizada.";
    }

    private static string BuildMessageConsulta(
        string detalheStatus,
        string motivo,
        OrigemConsultaSituacao origemConsulta)
    {
        // Direta and Desconhecida both fall to the default arm and share its generic wording.
        var sufixo = origemConsulta switch
        {
            OrigemConsultaSituacao.Duplicidade =>
                "A SEFAZ indicou duplicidade da NF-e/NC-e, mas a consulta de autorização não confirmou uma autorização válida ou retornou situação indeterminada.",
            OrigemConsultaSituacao.FalhaRetornoEnvio =>
                "O envio retornou indeterminado/falha genérica e a consulta de autorização não confirmou uma autorização válida; por isso o bloqueio foi aplicado para evitar duplicidade fiscal.",
            _ => "A consulta de autorização da NF-e/NC-e retornou situação indeterminada na SEFAZ."
        };

        var nl = Environment.NewLine;

        var detalheMotivo = !string.IsNullOrWhiteSpace(motivo)
            ? "Motivo:" + nl + motivo.Trim() + nl + nl
            : string.Empty;

        // The status detail is appended right after the opening sentence, e.g. "...indeterminada
        // na SEFAZ. (cStat=204)".
        return sufixo + detalheStatus + nl + nl +
               detalheMotivo +
               "O sistema bloqueou nova emissão para esta numeração para evitar gerar uma nota duplicada. " +
               "Verifique na SEFAZ a situação da nota pela chave de acesso antes de gerar um novo XML ou reenviar." + nl + nl +
               "Se ela estiver autorizada, consulte/atualize a nota e não emita outra numeração." + nl + nl +
               "Só reutilize a numeração se a consulta confirmar que a nota foi cancelada ou negada e não houver chance de autorização.";
    }
}
