namespace Gestor.Models.Fiscal
{
    using System;
    using Gestor.Models.Core;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Pedido de inutilização de uma faixa de números de NF-e/NFC-e, com o retorno da SEFAZ
    /// (FiscalController.InutilizarNFe, frmDFeInutilizacao).
    /// </summary>
    [Table("fiscal_inutilizacao")]
    public class DFeInutilizacao : ModeloBase
    {
        public int EmpresaId { get; set; }
        public int SerieId { get; set; }
        public int Ano { get; set; }
        public int NumeroInicial { get; set; }
        public int NumeroFinal { get; set; }
        public string Justificativa { get; set; }
        public string FlagModeloDocumento { get; set; }
        public string Autorizado { get; set; }
        public string Modelo { get; set; }
        public string Protocolo { get; set; }
        public DateTimeOffset DataHoraProtocolo { get; set; }
        [Column("status")]
        public int StatusRetorno { get; set; }
        public string Error { get; set; }
        [Column("arquivo_xml")]
        public string ArquivoXML { get; set; }
    }
}
