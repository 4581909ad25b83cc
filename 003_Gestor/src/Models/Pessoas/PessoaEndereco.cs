/*
 * Holds one address of a person in pessoa_endereco: type, street, number, complement,
 * neighbourhood, postal code, state, city id and country code. It also has a CidadeNome that
 * carries no column mapping. Mapped setters store the value and call OnPropertyChanged, while
 * ToString joins part of the address with semicolons.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Pessoas
{
    [Table("pessoa_endereco")]
    public class PessoaEndereco : ModeloBase
    {
        public PessoaEndereco()
        {
        }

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
        /// Under DataAnnotations validation, Required rejects a Tipo that is null, empty or
        /// whitespace and reports this message. The setter itself accepts any value.
        /// </summary>
        string _tipo;
        [Required(ErrorMessage = "Informe o tipo do endereço")]
        [Column("tipo")]
        public string Tipo
        {
            get => _tipo;
            set
            {
                _tipo = value;
                OnPropertyChanged(nameof(Tipo));
            }
        }

        /// <summary>
        /// Logradouro has the same Required rule as Tipo. Numero and the fields after it carry no
        /// validation attribute, so an address without a number or postal code still passes.
        /// </summary>
        string _logradouro;
        [Required(ErrorMessage = "Informe o Logradouro")]
        [Column("logradouro")]
        public string Logradouro
        {
            get => _logradouro;
            set
            {
                _logradouro = value;
                OnPropertyChanged(nameof(Logradouro));
            }
        }

        string _numero;
        [Column("numero")]
        public string Numero
        {
            get => _numero;
            set
            {
                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        string _complemento;
        [Column("complemento")]
        public string Complemento
        {
            get => _complemento;
            set
            {
                _complemento = value;
                OnPropertyChanged(nameof(Complemento));
            }
        }

        string _bairro;
        [Column("bairro")]
        public string Bairro
        {
            get => _bairro;
            set
            {
                _bairro = value;
                OnPropertyChanged(nameof(Bairro));
            }
        }

        string _cep;
        [Column("cep")]
        public string Cep
        {
            get => _cep;
            set
            {
                _cep = value;
                OnPropertyChanged(nameof(Cep));
            }
        }

        string _uf;
        [Column("uf")]
        public string UF
        {
            get => _uf;
            set
            {
                _uf = value;
                OnPropertyChanged(nameof(UF));
            }
        }

        /// <summary>
        /// Unlike PessoaId, the city id stays nullable in the property, so a missing city reads as
        /// null instead of 0.
        /// </summary>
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

        string _codigo_pais;
        [Column("codigo_pais")]
        public string CodigoPais
        {
            get => _codigo_pais;
            set
            {
                _codigo_pais = value;
                OnPropertyChanged(nameof(CodigoPais));
            }
        }

        /// <summary>
        /// CidadeNome has no Column attribute, and its setter does not call OnPropertyChanged, so
        /// assigning it notifies no listener. ToString reads it for the city part.
        /// </summary>
        string _cidade_nome;

        public string CidadeNome
        {
            get => _cidade_nome;
            set
            {
                _cidade_nome = value;
            }
        }

        /// <summary>
        /// string.Join writes null entries as empty text. For example, Logradouro "Rua A", Numero
        /// null, Bairro "Centro", CidadeNome "Lins" and UF "SP" give "Rua A;;Centro;Lins;SP".
        /// Complemento, Cep and CodigoPais are left out.
        /// </summary>
        public override string ToString()
        {
            string[] lines = new string[] {
            Logradouro,
            ";",
            Numero,
            ";",
            Bairro,
            ";",
            CidadeNome,
            ";",
            UF
        };

            return string.Join("", lines);
        }

    }
}
