using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Pessoas
{
    /// <summary>
    /// Group of people; name and other basic fields come from RegistroBasico.
    /// </summary>
    [Table("pessoa_grupo")]
    [DisplayName("Grupo de pessoas")]
    public class PessoaGrupo : RegistroBasico
    {
        public PessoaGrupo()
        {
        }


        /// <summary>
        /// Returns Descricao as is, so a group with no name shows as null in lists.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }
}
