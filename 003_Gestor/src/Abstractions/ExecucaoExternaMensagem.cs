namespace Gestor.Abstractions;

/// <summary>
/// Textos das mensagens de retorno da SEFAZ que dependem do que levou à consulta.
/// </summary>
public static class ExecucaoExternaMensagem
{
    /// <summary>
    /// Sujeito da frase "... não confirmou a rejeição do documento" conforme a origem da consulta.
    /// </summary>
    public static string ObterDetalheOrigemConsulta(OrigemConsultaSituacao origem)
    {
        return origem switch
        {
            OrigemConsultaSituacao.Direta => "A consulta de situação na SEFAZ",
            OrigemConsultaSituacao.Duplicidade => "A consulta feita após o retorno de duplicidade",
            OrigemConsultaSituacao.FalhaRetornoEnvio => "A consulta feita após a falha no retorno do envio",
            _ => "A SEFAZ"
        };
    }
}
