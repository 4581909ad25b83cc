/*
 * Plain IEntity record for an invoice header: foreign-key ids, series, number and status text, a
 * set of decimal amounts, and issue and entry dates. Only the constructor has logic, and it stamps
 * the entry date when the object is created.
 */
using Gestor.Interfaces;
using System;

namespace Gestor.Models.Estoque
{
    public class Nota : IEntity
    {
        public int id { get; set; }
        public int idfornecedor { get; set; }
        public int idtransportadora { get; set; }
        public int idoperacao { get; set; }
        public string serie { get; set; }
        public string numero { get; set; }
        public string tipo { get; set; }
        public decimal valortotalprodutos { get; set; }
        public decimal valortotalnota { get; set; }
        public decimal valorseguro { get; set; }
        public decimal valorfrete { get; set; }
        public decimal valordespesaacessoria { get; set; }
        public decimal valoripi { get; set; }
        public decimal valoricmsst { get; set; }
        public decimal valordescontoitens { get; set; }
        public decimal valordescontoglobal { get; set; }
        public DateTime dataemissao { get; set; }
        public DateTime dataentrada { get; set; }
        public string chave { get; set; }
        public string status { get; set; }
        public Nota()
        {
            // Sets dataentrada from Parametros.DataAtual() when the object is created. dataemissao
            // is not set here, so it stays default(DateTime) until assigned.
            dataentrada = Parametros.DataAtual();
        }
    }
}
