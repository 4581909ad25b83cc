/*
 * Holds one service line of a contract in contrato_item, linking it to a contract by ContratoId
 * and to a service by ServicoId and ServicoNome. Each setter stores the value and then calls
 * PropriedadeAlterada with the property name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Servico
{
    [Table("contrato_item")]
    public class ContratoItem : ModeloBase
    {
        private int contratoId;
        private string servicoNome;
        private int servicoId;
        /// <summary>
        /// Amounts and quantity use decimal, so a fractional Quantidade such as 1.5 is kept
        /// exactly.
        /// </summary>
        private decimal valorUnitario;
        private decimal quantidade;
        /// <summary>
        /// ValorBruto, ValorDesconto and ValorLiquido are independent fields: no setter here
        /// computes them from ValorUnitario and Quantidade, so whoever fills the item must assign
        /// all three and keep them consistent.
        /// </summary>
        private decimal valorBruto;
        private decimal valorDesconto;
        private decimal valorLiquido;

        public ContratoItem() { }

        [Column("contrato_id")]
        public int ContratoId
        {
            get => contratoId;
            set { contratoId = value; PropriedadeAlterada(nameof(ContratoId)); }
        }

        [Column("servico_nome")]
        public string ServicoNome
        {
            get => servicoNome;
            set { servicoNome = value; PropriedadeAlterada(nameof(ServicoNome)); }
        }

        [Column("servico_id")]
        public int ServicoId
        {
            get => servicoId;
            set { servicoId = value; PropriedadeAlterada(nameof(ServicoId)); }
        }

        [Column("valor_unitario")]
        public decimal ValorUnitario
        {
            get => valorUnitario;
            set { valorUnitario = value; PropriedadeAlterada(nameof(ValorUnitario)); }
        }

        [Column("quantidade")]
        public decimal Quantidade
        {
            get => quantidade;
            set { quantidade = value; PropriedadeAlterada(nameof(Quantidade)); }
        }

        [Column("valor_bruto")]
        public decimal ValorBruto
        {
            get => valorBruto;
            set { valorBruto = value; PropriedadeAlterada(nameof(ValorBruto)); }
        }

        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get => valorDesconto;
            set { valorDesconto = value; PropriedadeAlterada(nameof(ValorDesconto)); }
        }

        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get => valorLiquido;
            set { valorLiquido = value; PropriedadeAlterada(nameof(ValorLiquido)); }
        }
    }
}
