/*
 * Holds a backup schedule mapped to the configuracao_backup table: destination, path, days, access
 * key and time of day. The time is kept both in the Horario column and in an unmapped DateTime,
 * and the two setters keep them in step.
 */
using Gestor.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("configuracao_backup")]
    public class ConfiguracaoBackup : Core.ModeloBase
    {
        #region Variaveis

        private DestinoBackupEnum destino;
        private string caminho;
        private string diaSemana;
        private string chaveAcesso;
        private string horario;
        private DateTime dataHorario;

        #endregion

        #region Construtores

        /// <summary>
        /// Horario is still null here, so the parse fails and leaves dataHorario at
        /// DateTime.MinValue, which lets the first later Horario assignment fill it.
        /// </summary>
        public ConfiguracaoBackup()
        {
            this.Destino = DestinoBackupEnum.Local;
            DateTime.TryParse(this.Horario, out dataHorario);
        }

        #endregion

        #region Propriedades

        [Column("destino")]
        public DestinoBackupEnum Destino { get => destino; set => destino = value; }
        [Column("caminho")]
        public string Caminho { get => caminho; set => caminho = value; }
        [Column("diasemana")]
        public string DiaSemana { get => diaSemana; set => diaSemana = value; }
        [Column("chave_acesso")]
        public string ChaveAcesso { get => chaveAcesso; set => chaveAcesso = value; }

        /// <summary>
        /// The string is parsed into dataHorario only while that is still MinValue. Once a time has
        /// been parsed, later Horario values change the column but not DataHorario.
        /// </summary>
        [Column("horario")]
        public string Horario { get => horario; set { horario = value; if (dataHorario == DateTime.MinValue) DateTime.TryParse(horario, out dataHorario); } }
        public DateTime DataHorario { get => dataHorario; set { dataHorario = value; this.Horario = value.ToLongTimeString(); } }
        /// <summary>
        /// True when DiaSemana splits into seven or more comma parts, as the eight-part string set
        /// below does. Setting false leaves DiaSemana unchanged.
        /// </summary>
        public bool TodosDias
        {
            get => DiaSemana?.Split(',').Length >= 7 ? true : false;
            set
            {
                if (value) this.DiaSemana = "Todos, Domingo, Segunda-feira, Terça-feira, Quarta-feira, Quinta-feira, Sexta-feira, Sábado";
            }
        }

        #endregion

        #region Metodos Sobreescritos

        public override string ToString() =>
            string.Format("{0}, Diáriamente ás {1}, Ativo: {2}", destino, horario, !Inativo);

        #endregion
    }
}
