/*
 * An audit entry in the log table, recording the table, operation, record code, user, timestamp
 * and history text. Unlike the other models, its setters only store the value and never call
 * PropertyHasChanged. The NotMapped aliases read and write the same backing fields, so they add no
 * columns.
 */
using Gestor.Atributos;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("log")]
    public class RegistroLog : ModeloBase
    {
        private string tabela;
        private string operacao;
        private int codigoRegistro;
        private string usuario;
        /// <summary>
        /// Because this is a plain DateTime, an entry whose DataHora is never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime dataHora;
        private string historico;

        public RegistroLog()
        {
        }

        [Column("tabela")]
        public string Tabela
        {
            get => tabela; 
            set => tabela = value;
        }

        [Column("operacao")]
        public string Operacao 
        { 
            get => operacao; 
            set => operacao = value; 
        }

        [Column("codigo_registro")]
        public int CodigoRegistro 
        { 
            get => codigoRegistro; 
            set => codigoRegistro = value; 
        }

        [Column("usuario")]
        public string Usuario 
        { 
            get => usuario; set => usuario = value; 
        }

        [Column("data_hora")]
        public DateTime DataHora 
        { 
            get => dataHora; set => dataHora = value; 
        }

        [Column("historico")]
        public string Historico 
        { 
            get => historico; set => historico = value; 
        }

        /// <summary>
        /// Nomes com que frmAuditoriaDetalhe (e o seu designer) lê o registro: os mesmos campos acima.
        /// </summary>
        [NotMapped]
        public string Descricao { get => Historico; set => Historico = value; }
        /// <summary>
        /// Writing IdRegistro changes CodigoRegistro and therefore the value stored in
        /// codigo_registro. Acao does the same for Operacao.
        /// </summary>
        [NotMapped]
        public int IdRegistro { get => CodigoRegistro; set => CodigoRegistro = value; }
        [NotMapped]
        public string Acao { get => Operacao; set => Operacao = value; }
    }
}
