/*
 * Maps a city row with name, IBGE code and state abbreviation, and each setter raises a change
 * notification for its property. Before deletion, PreExcluir checks the counter, company and
 * person tables in turn for rows pointing at this city. It throws an exception naming the first
 * table found, so a referenced city is not removed. A static array holds the two-letter state
 * abbreviations.
 */
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Cadastros
{
    [Table("cidade")]
    [Modulo("Cadastros")]
    [NomePermissao("Cidades")]
    public class Cidade : ModeloBase
    {
        private String nome;
        private String codigoIbge;
        private String uf;

        [Column("nome")]
        public String Nome
        {
            get => nome;
            set
            {
                nome = value;
                // The literal passed to OnPropertyChanged must match the property name, or views
                // bound to Nome will not refresh.
                OnPropertyChanged("Nome");
            }
        }

        [Column("codigo_ibge")]
        public String CodigoIbge
        {
            get => codigoIbge;
            set
            {
                codigoIbge = value;
                OnPropertyChanged("CodigoIbge");
            }
        }

        [Column("uf")]
        public String UF
        {
            get => uf;
            set
            {
                uf = value;
                OnPropertyChanged("UF");
            }
        }

        /// <summary>
        /// Holds 27 two-letter codes; the UF setter stores any string and does not check it against
        /// this array.
        /// </summary>
        public static string[] LISTA_UFS = {"AC",
                                            "AL",
                                            "AP",
                                            "AM",
                                            "BA",
                                            "CE",
                                            "DF",
                                            "ES",
                                            "GO",
                                            "MA",
                                            "MT",
                                            "MS",
                                            "MG",
                                            "PA",
                                            "PB",
                                            "PR",
                                            "PE",
                                            "PI",
                                            "RJ",
                                            "RN",
                                            "RS",
                                            "RO",
                                            "RR",
                                            "SC",
                                            "SP",
                                            "SE",
                                            "TO"};

        public override string ToString()
        {
            // Returns the name as is, so a city without a name shows as null.
            return Nome;
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            // Without a controller from the caller, a new CRUDController runs these lookups;
            // passing one lets the checks use the caller's controller.
            if (controller == null)
            {
                controller = new CRUDController();
            }

            var erro = "Não é possível excluir a cidade pois ela está ";
            // Each check asks one dependent model whether any record's CidadeId equals this city.
            // The first hit throws, so a city used by both Contador and Pessoa reports only
            // Contador, and the later tables are not queried.
            if (controller.ExisteRegistros<Contador>(SqlOperador.IGUAL, this, nameof(Contador.CidadeId)))
            {
                throw new Exception(erro + "sendo utilizada em " + "Contador");
            }

            if (controller.ExisteRegistros<Empresa>(SqlOperador.IGUAL, this, nameof(Empresa.CidadeId)))
            {
                throw new Exception(erro + "sendo utilizada em " + "Empresa");
            }

            // Reached only when neither Contador nor Empresa references the city; returning
            // normally lets the deletion go on.
            if (controller.ExisteRegistros<Pessoa>(SqlOperador.IGUAL, this, nameof(Pessoa.CidadeId)))
            {
                throw new Exception(erro + "sendo utilizada em " + "Pessoas");
            }
        }

        /// <summary>
        /// Codigo do Brasil (o 1058 que o programa usa para o pais), que o Ext.AsLookupCidade passa como limite de linhas.
        /// </summary>
        public const int ID_BR = 1058;
    }
}
