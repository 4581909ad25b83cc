/*
 * Declares the lookup contract: ConsultarCNPJ returns an IDadosEmpresa and ConsultarCPF an
 * IDadosPessoa, each taking a captcha string beside the identifiers.
 */
using Cybevia.Consulta.Interfaces;
using Cybevia.Consulta.Interop.Interfaces;

namespace Cybevia.Consulta.Interfaces
{
    public interface IConsultaDados
    {
        IDadosEmpresa ConsultarCNPJ( string CNPJ, string Captcha);

        IDadosPessoa ConsultarCPF( string CNPJ, string DataNascimento, string Captcha);
        /// <summary>
        /// Both generators take a file argument and return a string.
        /// </summary>
        string GerarCaptchaCPF( string AArquivo);
        string GerarCaptchaCNPJ( string AArquivo);

    }
}
