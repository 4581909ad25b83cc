/*
 * Carries the inputs for opening a movement as one object: who opens it (as a nullable id and as a
 * Pessoa), an optional current-account id, the opening amount and date, flags for forced and
 * automatic opening, and an optional database transaction. Every property is a plain get/set over
 * its field with no checks, so any combination, nulls included, can be set.
 */
using Gestor.Models.Pessoas;
using System;
using System.Data;

namespace Gestor.Classes
{
    public class AbrirMovimentoArgs
    {
        private int? funcionarioId;
        /// <summary>
        /// Kept apart from funcionarioId; setting one never updates the other, so the caller
        /// decides which to fill.
        /// </summary>
        private Pessoa funcionario;
        private int? contaCorrenteId;
        private bool forcarAbertura;
        private bool aberturaAutomatica;
        private decimal valorAbertura;
        /// <summary>
        /// Left unset, this stays DateTime.MinValue, just as valorAbertura stays 0.
        /// </summary>
        private DateTime dataMovimento;
        private IDbTransaction transacao;

        /// <summary>
        /// Sets ForcarAbertura to false explicitly; aberturaAutomatica keeps the bool default,
        /// which is also false.
        /// </summary>
        public AbrirMovimentoArgs()
        {
            ForcarAbertura = false;
        }

        public int? FuncionarioId
        {
            get
            {
                return this.funcionarioId;
            }
            set
            {
                this.funcionarioId = value;
            }
        }

        public Pessoa Funcionario
        {
            get
            {
                return this.funcionario;
            }
            set
            {
                this.funcionario = value;
            }
        }

        public int? ContaCorrenteId
        {
            get
            {
                return this.contaCorrenteId;
            }
            set
            {
                this.contaCorrenteId = value;
            }
        }

        public bool ForcarAbertura
        {
            get
            {
                return this.forcarAbertura;
            }
            set
            {
                this.forcarAbertura = value;
            }
        }

        public decimal ValorAbertura
        {
            get
            {
                return this.valorAbertura;
            }
            set
            {
                this.valorAbertura = value;
            }
        }

        public bool AberturaAutomatica
        {
            get
            {
                return this.aberturaAutomatica;
            }
            set
            {
                this.aberturaAutomatica = value;
            }
        }

        public DateTime DataMovimento
        {
            get
            {
                return this.dataMovimento;
            }
            set
            {
                this.dataMovimento = value;
            }
        }

        /// <summary>
        /// Lets the caller hand over an open transaction; it is null when none was set.
        /// </summary>
        public IDbTransaction Transacao
        {
            get
            {
                return this.transacao;
            }
            set
            {
                this.transacao = value;
            }
        }
    }
}
