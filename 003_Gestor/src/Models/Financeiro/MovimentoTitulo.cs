/*
 * Maps one row of movimento_titulo, which ties a title (TituloId) to a movement (MovimentoId) and
 * holds entry, exit, conference and difference values. Each mapped setter calls OnChanged.
 * TituloDesc has no Column attribute, and Saldo is computed each time it is read.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("movimento_titulo")]
    public class MovimentoTitulo : ModeloBase
    {
        [Column("valor_entrada")]
        public decimal ValorEntrada
        {
            get { return m_ValorEntrada; }
            set { m_ValorEntrada = value; OnChanged("ValorEntrada"); }
        }
        private decimal m_ValorEntrada;
        [Column("valor_saida")]
        public decimal ValorSaida
        {
            get { return m_ValorSaida; }
            set { m_ValorSaida = value; OnChanged("ValorSaida"); }
        }
        private decimal m_ValorSaida;
        [Column("titulo_id")]
        public int TituloId
        {
            get { return m_TituloId; }
            set { m_TituloId = value; OnChanged("TituloId"); }
        }
        private int m_TituloId;
        [Column("movimento_id")]
        public int MovimentoId
        {
            get { return m_MovimentoId; }
            set { m_MovimentoId = value; OnChanged("MovimentoId"); }
        }
        private int m_MovimentoId;
        [Column("valor_conferencia")]
        public decimal ValorConferencia
        {
            get { return m_ValorConferencia; }
            set { m_ValorConferencia = value; OnChanged("ValorConferencia"); }
        }
        private decimal m_ValorConferencia;
        [Column("valor_diferenca")]
        public decimal ValorDiferenca
        {
            get { return m_ValorDiferenca; }
            set { m_ValorDiferenca = value; OnChanged("ValorDiferenca"); }
        }
        private decimal m_ValorDiferenca;

        /// <summary>
        /// Unlike the mapped properties, this setter does not call OnChanged.
        /// </summary>
        public String TituloDesc 
        { 
            get { return m_TituloDesc; }
            set { m_TituloDesc = value; } 
        }
        private String m_TituloDesc;

        /// <summary>
        /// Computed as ValorEntrada minus ValorSaida and never stored. For example, 150.00 in and
        /// 40.00 out gives 110.00, while 0 in and 25.00 out gives -25.00.
        /// </summary>
        public decimal Saldo { get { return ValorEntrada - ValorSaida; } }
    }
}
