using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Outros
{
    /// <summary>
    /// Contador da empresa (tela frmContador); a cidade é o que Cidade.PreExcluir consulta.
    /// </summary>
    [Table("contador")]
    public class Contador : ModeloBase
    {
        int? _cidade_id;
        [Column("cidade_id")]
        public int? CidadeId
        {
            get => _cidade_id;
            set
            {
                _cidade_id = value;
                OnPropertyChanged(nameof(CidadeId));
            }
        }
    }
}
