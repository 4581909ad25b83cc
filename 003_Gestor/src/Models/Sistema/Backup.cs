/*
 * Maps a backup table row that records when a backup ran, its DestinoBackupEnum destination, path
 * and user. The class derives from ModeloBase, but none of its setters call OnPropertyChanged, so
 * a view bound to it will not refresh when a property is assigned.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("backup")]
    public class Backup : ModeloBase
    {
        /// <summary>
        /// Nullable, so a row can have no agendamento_id value, which is distinct from 0.
        /// </summary>
        private int? _agendamentoId;
             
        [Column("agendamento_id")]
        public int? AgendamentoId
        {
            get { return _agendamentoId; }
            set { _agendamentoId = value; }
        }

        /// <summary>
        /// Mapped to data_backup, while the time of day is kept separately as text in hora_backup.
        /// </summary>
        private DateTime _dhBackup;

        [Column("data_backup")]
        public DateTime DhBackup
        {
            get { return _dhBackup; }
            set { _dhBackup = value; }
        }

        private string _horaBackup;

        [Column("hora_backup")]
        public string HoraBackup
        {
            get { return _horaBackup; }
            set { _horaBackup = value; }
        }

        private DestinoBackupEnum _destino;

        [Column("destino")]
        public DestinoBackupEnum Destino
        {
            get { return _destino; }
            set { _destino = value; }
        }

        private string _caminho;

        [Column("caminho")]
        public string Caminho
        {
            get { return _caminho; }
            set { _caminho = value;}
        }


        private string _usuario;

        [Column("usuario")]
        public string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
    }
}
