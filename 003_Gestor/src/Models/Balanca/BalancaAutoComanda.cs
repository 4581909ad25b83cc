/*
 * Maps one row of the balanca_auto_comanda table to an object whose six mapped properties raise a
 * change notification through OnPropertyChanged from ModeloBase. Each setter assigns the field
 * first and notifies second, so a listener that reads the property during the notification sees
 * the new value.
 */
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Balanca
{
    [Table("balanca_auto_comanda")]
    public class BalancaAutoComanda : ModeloBase
    {
        /// <summary>
        /// Holds the balanca_auto_config_id column as a non-nullable int, so an entry that was
        /// never assigned reads as 0.
        /// </summary>
        private int _balancaAutoConfigId;

        [Column("balanca_auto_config_id")]
        public int BalancaAutoConfigId
        {
            get { return _balancaAutoConfigId;}
            // The setter does not compare the old and new values, so reassigning the same id still
            // raises a notification.
            set {  _balancaAutoConfigId = value; OnPropertyChanged(nameof(BalancaAutoConfigId)); }
        }


        private string _numero;

        [Column("numero")]
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; OnPropertyChanged(nameof(Numero)); }
        }


        private DateTime _data;

        [Column("data")]
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; OnPropertyChanged(nameof(Data)); }
        }


        /// <summary>
        /// The time of day is kept as text in its own column, apart from Data, and no format is
        /// enforced here.
        /// </summary>
        private string _hora;

        [Column("hora")]
        public string Hora
        {
            get { return _hora; }
            set { _hora = value; OnPropertyChanged(nameof(Hora)); }
        }


        private decimal _peso;

        [Column("peso")]
        public decimal Peso
        {
            get { return _peso; }
            set { _peso = value; OnPropertyChanged(nameof(Peso)); }
        }


        private decimal _valorLiquido;

        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get { return _valorLiquido; }
            set { _valorLiquido = value; OnPropertyChanged(nameof(ValorLiquido)); }
        }


    }
}
