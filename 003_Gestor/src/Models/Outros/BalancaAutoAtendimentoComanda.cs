/*
 * Holds one row of balanca_auto_comanda, tied to a configuration row through BalancaAutoConfigId,
 * with a number, date, time, weight and net value. Each setter stores the value and then calls
 * OnPropertyChanged with the property's name.
 */
using Gestor.Models.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Outros
{
    [Table("balanca_auto_comanda")]
    public class BalancaAutoAtendimentoComanda : ModeloBase
    {
        /// <summary>
        /// Holds the id of a balanca_auto_config row and reads as 0 until it is assigned.
        /// </summary>
        int? _balanca_auto_config_id;
        [Column("balanca_auto_config_id")]
        public int BalancaAutoConfigId
        {
            get => _balanca_auto_config_id.GetValueOrDefault();
            set
            {
                _balanca_auto_config_id = value;
                OnPropertyChanged(nameof(BalancaAutoConfigId));
            }
        }

        string _numero;
        [Column("numero")]
        public string Numero
        {
            get => _numero;
            set
            {
                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        /// <summary>
        /// When unset, the getter returns DateTime.MinValue rather than null, so readers cannot
        /// tell a missing date from that value.
        /// </summary>
        DateTime? _data;
        [Column("data")]
        public DateTime Data
        {
            get => _data.GetValueOrDefault();
            set
            {
                _data = value;
                OnPropertyChanged(nameof(Data));
            }
        }

        /// <summary>
        /// The time is kept apart from Data as free text, and nothing here checks its format.
        /// </summary>
        string _hora;
        [Column("hora")]
        public string Hora
        {
            get => _hora;
            set
            {
                _hora = value;
                OnPropertyChanged(nameof(Hora));
            }
        }

        /// <summary>
        /// Peso and ValorLiquido read as 0 until they are set. This class does not compute either
        /// one from the other or from the configuration's price or tare.
        /// </summary>
        decimal? _peso;
        [Column("peso")]
        public decimal Peso
        {
            get => _peso.GetValueOrDefault();
            set
            {
                _peso = value;
                OnPropertyChanged(nameof(Peso));
            }
        }

        decimal? _valor_liquido;
        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get => _valor_liquido.GetValueOrDefault();
            set
            {
                _valor_liquido = value;
                OnPropertyChanged(nameof(ValorLiquido));
            }
        }
    }
}
