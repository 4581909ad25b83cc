/*
 * Plain carrier of fiscal document data, with no table mapping or change tracking.
 */
using System;

namespace Gestor.Models.Venda
{
    public class OrcamentoDocFiscal
    {
        public int NotaFiscalId { get; set; }
        public string Tipo { get; set; }
        public string Numero { get; set; }
        public DateTime Emissao { get; set; }
        public decimal Valor { get; set; }
    }
}
