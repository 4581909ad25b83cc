using Gestor.Modelos;

namespace Gestor.Classes
{
    /// <summary>
    /// Impressão do DAMDFE do manifesto eletrônico (ManifestoEletronico.Imprimir).
    /// </summary>
    public static class MDFeDacte
    {
        /// <summary>
        /// Imprime a partir do XML autorizado ou enviado, com os web services da UF da configuração.
        /// </summary>
        public static void Imprimir(Configuracao configuracao, string xml)
        {
            new Cybevia.DFe.Interop.Classes.MDFe.MDFe { UFWebServices = configuracao.UF }.ImprimirPorXML(xml);
        }

        /// <summary>
        /// Imprime o documento montado a partir do manifesto.
        /// </summary>
        public static void Imprimir(Cybevia.DFe.Interop.Classes.MDFe.MDFe mdfe)
        {
            mdfe.Imprimir();
        }
    }
}
