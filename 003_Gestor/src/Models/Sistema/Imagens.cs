/*
 * Stores one binary blob in the conteudo column of the imagens table and reports each assignment
 * through PropertyHasChanged.
 */
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("imagens")]
    public class Imagens : ModeloBase
    {
        private byte[] conteudo;

        public Imagens()
        {
        }

        /// <summary>
        /// The array reference is kept as given, not copied.
        /// </summary>
        [Column("conteudo")]
        public byte[] Conteudo 
        { 
            get => conteudo; 
            set
            {
                conteudo = value;
                PropertyHasChanged();
            }
        }
    }
}
