/*
 * Input for a quick payment: ids for the fornecedor, título, conta-corrente and operator, a date,
 * a time as text, the amount, the history text, and optional PlanoContaId and CentroCustoId. It
 * derives from ModeloBase and states its rules as DataAnnotations attributes, which take effect
 * only when something validates the object. The setters themselves accept any value.
 */
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Gestor.Classes
{
    public class PagamentoRapido : ModeloBase
    {
        private int fornecedorId;
        private int titTemporarioId;
        private DateTime data;
        private string hora;
        private decimal valor;
        private int contaCorrenteId;
        private string historico;
        private int funcionarioId;
        private int? planoContaId;
        private int? centroCustoId;

        #region Propriedades

        /// <summary>
        /// An int left at its default of 0 fails this range, so an unset id reports "Informe o
        /// fornecedor."; the other id rules below work the same way.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Informe o fornecedor.")]
        public int FornecedorId
        {
            get { return fornecedorId; }
            set { fornecedorId = value; }
        }

        /// <summary>
        /// Stored in titTemporarioId.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Informe o título")]
        public int TituloId
        {
            get { return titTemporarioId; }
            set { titTemporarioId = value; }
        }

        /// <summary>
        /// No attribute here, so an unset DateTime passes validation.
        /// </summary>
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings. Hora is not checked as a time
        /// format, so any other text passes.
        /// </summary>
        [Required(ErrorMessage = "Informe a hora da operação.")]
        public string Hora
        {
            get { return hora; }
            set { hora = value; }
        }

        /// <summary>
        /// Bounds are given as doubles against a decimal. A Valor of 0.00 or less fails, while 0.01
        /// passes.
        /// </summary>
        [Range(0.01, double.MaxValue, ErrorMessage = "Informe um valor válido.")]
        public decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        [Range(1, int.MaxValue, ErrorMessage = "Informe a conta-corrente.")]
        public int ContaCorrenteId
        {
            get { return contaCorrenteId; }
            set { contaCorrenteId = value; }
        }

        [Required(ErrorMessage = "Informe o histórico do pagamento.")]
        public string Historico
        {
            get { return historico; }
            set { historico = value; }
        }

        [Range(1, int.MaxValue, ErrorMessage = "Informe o operador.")]
        public int FuncionarioId
        {
            get { return funcionarioId; }
            set { funcionarioId = value; }
        }

        /// <summary>
        /// These nullable ids carry no rules, so null means the payment has none.
        /// </summary>
        public int? PlanoContaId
        {
            get { return planoContaId; }
            set { planoContaId = value; }
        }

        public int? CentroCustoId
        {
            get { return centroCustoId; }
            set { centroCustoId = value; }
        }

        #endregion Propriedades
    }
}
