/*
 * Links a person to a conta_corrente row in pessoa_conta_corrente and carries a Padrao flag. Each
 * setter stores the value and then calls OnPropertyChanged with the property's name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Pessoas
{
    [Table("pessoa_conta_corrente")]
    public class PessoaContaCorrente : ModeloBase
    {
        public PessoaContaCorrente()
        {
        }

        /// <summary>
        /// PessoaId and ContaCorrenteId both read as 0 until they are assigned, so an unfilled link
        /// reports 0 rather than null for either side.
        /// </summary>
        int? _pessoa_id;
        [Column("pessoa_id")]
        public int PessoaId
        {
            get => _pessoa_id.GetValueOrDefault();
            set
            {
                _pessoa_id = value;
                OnPropertyChanged(nameof(PessoaId));
            }
        }

        int? _conta_corrente_id;
        [Column("conta_corrente_id")]
        public int ContaCorrenteId
        {
            get => _conta_corrente_id.GetValueOrDefault();
            set
            {
                _conta_corrente_id = value;
                OnPropertyChanged(nameof(ContaCorrenteId));
            }
        }

        /// <summary>
        /// Nothing in this class limits how many rows of the same person may have Padrao set to
        /// true.
        /// </summary>
        bool? _padrao;
        [Column("padrao")]
        public bool Padrao
        {
            get => _padrao.GetValueOrDefault();
            set
            {
                _padrao = value;
                OnPropertyChanged(nameof(Padrao));
            }
        }

    }
}
