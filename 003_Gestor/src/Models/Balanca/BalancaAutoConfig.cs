/*
 * Maps a balanca_auto_config row to an object that notifies listeners when any of its four
 * column-mapped properties is set. ToString shows the object by its Descricao text.
 * ProdutoDescricao and ProdutoValorUnitario carry no Column attribute, and their setters call no
 * OnPropertyChanged, so views bound to them are not told when they change.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Balanca
{
    [Table("balanca_auto_config")]
    public class BalancaAutoConfig : ModeloBase
    {
        private string _descricao;

        [Column("descricao")]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; OnPropertyChanged(nameof(Descricao)); }
        }


        private int _produtoId;

        [Column("produto_id")]
        public int ProdutoId
        {
            get { return _produtoId; }
            set { _produtoId = value; OnPropertyChanged(nameof(ProdutoId));}
        }


        private decimal _valorUnitarioLivre;

        [Column("valor_unitario_livre")]
        public decimal ValorUnitarioLivre
        {
            get { return _valorUnitarioLivre; }
            set { _valorUnitarioLivre = value; OnPropertyChanged(nameof(ValorUnitarioLivre)); }
        }

        private decimal _tara;

        [Column("tara")]
        public decimal Tara
        {
            get { return _tara; }
            set { _tara = value; OnPropertyChanged(nameof(Tara)); }
        }
        /// <summary>
        /// Interpolating a null Descricao gives an empty string, so a list that shows this object
        /// never displays the word null.
        /// </summary>
        public override string ToString()
        {
            return $"{Descricao}";
        }

        /// <summary>
        /// Unlike the mapped fields above, this field's setter raises no change notification.
        /// </summary>
        private string _produtoDesc;

        public string ProdutoDescricao 
        {
            get { return _produtoDesc; }
            set { _produtoDesc = value; }
        }
        private decimal _produtoValorUnitario;

        public decimal ProdutoValorUnitario
        {
            get { return _produtoValorUnitario; }
            set { _produtoValorUnitario = value; }
        }

    }
}
