/*
 * Carries an import result: record count, version, key and processing time as text.
 */
namespace Gestor.Classes
{
    public class RetornoImportacaoNCM
    {
        public int QuantidadeRegistros { get; set; }

        public string Versao { get; set; }

        public string Chave { get; set; }

        public string TempoProcessamento { get; set; }
    }
}
