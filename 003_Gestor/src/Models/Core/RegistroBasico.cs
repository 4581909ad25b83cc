/*
 * Adds a required, change-notifying description column to the base model and uses it as the
 * record's display text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Core
{
    public class RegistroBasico : ModeloBase
    {
        /// <summary>
        /// Internal, so code in the same assembly can write it without raising the Descricao
        /// notification.
        /// </summary>
        internal String descricao;

        [Required(ErrorMessage = "O campo Descrição é obrigatório.")]
        [Column("descricao")]
        public String Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                OnPropertyChanged("Descricao");
            }
        }

        public override string ToString()
        {
            return Descricao;
        }

    }
}
