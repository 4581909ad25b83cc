/*
 * Holds the result of an XML export: per-document counts, a success flag with a message, output
 * file names, and report text for NF-e, CT-e, MDF-e and NFC-e. It has no logic. Every member is a
 * plain get/set over a field or an auto-property, so values start at 0, false or null until the
 * caller sets them.
 */
namespace Gestor.Classes
{
    public class RetornoExportarXML
    {
        /// <summary>
        /// These counters are only stored here; nothing in the class checks them against each other
        /// or against the file names.
        /// </summary>
        private int _quantEmitidas;
        private int _quantCanceladas;
        private int _quantInutilizadas;
        private int _quantEncerradosMDFe;
        private int _quantCanceladosMDFe;
        private int _quantEmitidosMDFe;
        private int _quantCanceladosCTe;
        private int _quantEmitidosCTe;

        /// <summary>
        /// Mensagem and Exportou start as null and false; a caller reading them before the export
        /// sets them sees those defaults.
        /// </summary>
        private string _mensagem;
        private bool _exportou;

        /// <summary>
        /// The NF-e, CT-e and MDF-e file names are kept apart, so one export can report up to three
        /// output files, plus the NFC-e path below.
        /// </summary>
        private string _nomeArquivo;
        private string _nomeArquivoCTe;
        private string _nomeArquivoMDFe;

        /// <summary>
        /// The report fields hold text for each document kind and stay null for a kind the export
        /// never filled in.
        /// </summary>
        private string _relatorioNotasFiscais;
        private string _relatorioCTe;
        private string _relatorioMDFe;

        public int QuantidadeEmitidas
        {
            get { return _quantEmitidas; }
            set { _quantEmitidas = value; }
        }

        public int QuantidadeCanceladas
        {
            get { return _quantCanceladas; }
            set { _quantCanceladas = value; }
        }

        public int QuantidadeInutilizadas
        {
            get { return _quantInutilizadas; }
            set { _quantInutilizadas = value; }
        }

        public int QuantidadeEncerradosMDFe
        {
            get { return _quantEncerradosMDFe; }
            set { _quantEncerradosMDFe = value; }
        }

        public int QuantidadeCanceladosMDFe
        {
            get { return _quantCanceladosMDFe; }
            set { _quantCanceladosMDFe = value; }
        }

        public int QuantidadeEmitidosMDFe
        {
            get { return _quantEmitidosMDFe; }
            set { _quantEmitidosMDFe = value; }
        }

        public int QuantidadeCanceladosCTe
        {
            get { return _quantCanceladosCTe; }
            set { _quantCanceladosCTe = value; }
        }

        public int QuantidadeEmitidosCTe
        {
            get { return _quantEmitidosCTe; }
            set { _quantEmitidosCTe = value; }
        }

        public string Mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }

        public bool Exportou
        {
            get { return _exportou; }
            set { _exportou = value; }
        }

        public string NomeArquivo
        {
            get { return _nomeArquivo; }
            set { _nomeArquivo = value; }
        }

        public string NomeArquivoCTe
        {
            get { return _nomeArquivoCTe; }
            set { _nomeArquivoCTe = value; }
        }

        public string NomeArquivoMDFe
        {
            get { return _nomeArquivoMDFe; }
            set { _nomeArquivoMDFe = value; }
        }

        public string RelatorioNotasFiscais
        {
            get { return _relatorioNotasFiscais; }
            set { _relatorioNotasFiscais = value; }
        }

        public string RelatorioCTe
        {
            get { return _relatorioCTe; }
            set { _relatorioCTe = value; }
        }

        public string RelatorioMDFe
        {
            get { return _relatorioMDFe; }
            set { _relatorioMDFe = value; }
        }

        /// <summary>
        /// NFC-e counts, CT-e voidings, and the NFC-e file and report, beside the NF-e and CT-e ones above.
        /// </summary>
        public int QuantidadeNFCeAutorizadas { get; set; }
        /// <summary>
        /// Stored independently of QuantidadeCanceladas, which covers the other documents.
        /// </summary>
        public int QuantidadeNFCeCanceladas { get; set; }
        public int QuantidadeCTeInutilizados { get; set; }
        /// <summary>
        /// Named as paths rather than file names, unlike NomeArquivo and its siblings; the class
        /// itself does not enforce either form.
        /// </summary>
        public string CaminhoXmlNFCe { get; set; }
        public string CaminhoRelatorioNFCe { get; set; }
    }
}
