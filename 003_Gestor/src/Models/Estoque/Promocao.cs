/*
 * Maps the promocao table: an optional date range, a days string, a percentage, an inactive flag
 * and an in-memory list of PromocaoItem objects. Each scalar setter passes its property name to
 * AddCampoAlterado from ModeloBase. ListaItens has no Column attribute and no such call, so
 * replacing or filling the list records nothing there.
 */
using Gestor.Atributos;
using Gestor.Models.Core;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Gestor.Models.Estoque
{
    [Table("promocao")]
    public class Promocao : RegistroBasico
    {
        public Promocao()
        {

        }

        /// <summary>
        /// Either end of the range may be null, and nothing in this class checks that DataInicial
        /// comes before DataFinal.
        /// </summary>
        private DateTime? _dataInicial;
        [Column("data_inicial")]
        public DateTime? DataInicial
        {
            get
            {
                return _dataInicial;
            }

            set
            {
                _dataInicial = value;
                AddCampoAlterado(nameof(DataInicial));
            }
        }

        private DateTime? _dataFinal;
        [Column("data_final")]
        public DateTime? DataFinal
        {
            get
            {
                return _dataFinal;
            }

            set
            {
                _dataFinal = value;
                AddCampoAlterado(nameof(DataFinal));
            }
        }

        private String _diasPromocao;
        [Column("dias_promocao")]
        public String DiasPromocao
        {
            get
            {
                return _diasPromocao;
            }

            set
            {
                _diasPromocao = value;
                AddCampoAlterado(nameof(DiasPromocao));
            }
        }

        /// <summary>
        /// There is no range check here, so negative values or values above 100 are accepted as
        /// given.
        /// </summary>
        private decimal _percentual;
        [Column("percentual")]
        public decimal Percentual
        {
            get
            {
                return _percentual;
            }

            set
            {
                _percentual = value;
                AddCampoAlterado(nameof(Percentual));
            }
        }

        private bool _inativo;
        [Column("inativo")]
        public bool Inativo
        {
            get
            {
                return _inativo;
            }

            set
            {
                _inativo = value;
                AddCampoAlterado(nameof(Inativo));
            }
        }

        /// <summary>
        /// Starts as an empty list, so reading ListaItens on a new instance never returns null. The
        /// setter accepts whatever is assigned, null included.
        /// </summary>
        private List<PromocaoItem> _listaItens = new List<PromocaoItem>();
        public List<PromocaoItem> ListaItens
        {
            get
            {
                return _listaItens;
            }

            set
            {
                _listaItens = value;
            }
        }


    }
}
