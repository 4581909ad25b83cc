/*
 * Holds one reference contact of a person in pessoa_referencia, with a name, phone, contact and
 * free notes, linked by PessoaId. Each setter stores the value and then calls OnPropertyChanged
 * with the property's name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Pessoas
{
    [Table("pessoa_referencia")]
    public class PessoaReferencia : ModeloBase
    {
        public PessoaReferencia()
        {
        }

        /// <summary>
        /// PessoaId reads as 0 when unassigned, so a reference not yet tied to a person shows id 0
        /// rather than null.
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

        /// <summary>
        /// Unlike PessoaEndereco's Tipo and Logradouro, these fields carry no Required attribute,
        /// so a reference with a null Nome or Telefone passes DataAnnotations validation.
        /// </summary>
        string _nome;
        [Column("nome")]
        public string Nome
        {
            get => _nome;
            set
            {
                _nome = value;
                OnPropertyChanged(nameof(Nome));
            }
        }

        string _telefone;
        [Column("telefone")]
        public string Telefone
        {
            get => _telefone;
            set
            {
                _telefone = value;
                OnPropertyChanged(nameof(Telefone));
            }
        }

        string _contato;
        [Column("contato")]
        public string Contato
        {
            get => _contato;
            set
            {
                _contato = value;
                OnPropertyChanged(nameof(Contato));
            }
        }

        string _observacoes;
        [Column("observacoes")]
        public string Observacoes
        {
            get => _observacoes;
            set
            {
                _observacoes = value;
                OnPropertyChanged(nameof(Observacoes));
            }
        }


    }
}
