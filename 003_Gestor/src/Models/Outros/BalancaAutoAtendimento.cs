/*
 * Holds one row of the balanca_auto_config table, with a description, a product id, a free unit
 * price and a tare. Each setter stores the value and then calls OnPropertyChanged with the
 * property's name.
 */
using Gestor.Models.Core;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Outros
{
    [Table("balanca_auto_config")]
    public class BalancaAutoAtendimento : ModeloBase
    {
        string _descricao;
        [Column("descricao")]
        public string Descricao
        {
            get => _descricao;
            set
            {
                _descricao = value;
                OnPropertyChanged(nameof(Descricao));
            }
        }

        /// <summary>
        /// This nullable backing field is exposed as a plain int. Before any assignment the getter
        /// returns 0, and once set through the property the field cannot become null again. The two
        /// decimal fields below follow the same pattern.
        /// </summary>
        int? _produto_id;
        [Column("produto_id")]
        public int ProdutoId
        {
            get => _produto_id.GetValueOrDefault();
            set
            {
                _produto_id = value;
                OnPropertyChanged(nameof(ProdutoId));
            }
        }

        decimal? _valor_unitario_livre;
        [Column("valor_unitario_livre")]
        public decimal ValorUnitarioLivre
        {
            get => _valor_unitario_livre.GetValueOrDefault();
            set
            {
                _valor_unitario_livre = value;
                OnPropertyChanged(nameof(ValorUnitarioLivre));
            }
        }

        decimal? _tara;
        [Column("tara")]
        public decimal Tara
        {
            get => _tara.GetValueOrDefault();
            set
            {
                _tara = value;
                OnPropertyChanged(nameof(Tara));
            }
        }
    }
}
