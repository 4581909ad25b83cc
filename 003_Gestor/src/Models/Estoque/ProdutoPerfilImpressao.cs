/*
 * Links a product to a print profile as one row of produto_perfil_impressao, holding only the two
 * ids; each setter stores its value and then raises OnPropertyChanged from ModeloBase with the
 * property's name.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    [Table("produto_perfil_impressao")]
    public class ProdutoPerfilImpressao : ModeloBase
    {
        private int _ProdutoId;
        [Column("produto_id")]
        public int ProdutoId
        {
            get => _ProdutoId;
            set
            {
                _ProdutoId = value;
                OnPropertyChanged(nameof(ProdutoId));
            }
        }

        private int _PerfilImpressaoId;
        [Column("perfil_impressao_id")]
        public int PerfilImpressaoId
        {
            get => _PerfilImpressaoId;
            set
            {
                _PerfilImpressaoId = value;
                OnPropertyChanged(nameof(PerfilImpressaoId));
            }
        }
    }
}
