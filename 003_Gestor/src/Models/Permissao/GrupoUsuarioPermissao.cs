/*
 * Holds one permission row of grupo_usuario_permissao for a user group, described by Tipo and
 * Objeto, with six flags: Alterar, Incluir, Excluir, Liberar, Confirmar and Desconto. Each setter
 * stores the value and then calls OnPropertyChanged with the property's name, so a bound view sees
 * every change. The class carries no logic that combines or checks the flags.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;
using Gestor.Atributos;

namespace Gestor.Models.Permissao
{
    [Table("grupo_usuario_permissao")]
    [IgnorarId]
    [Endpoint("sistema/permissao")]


    public class GrupoUsuarioPermissao : ModeloBase
    {
        public GrupoUsuarioPermissao()
        {
        }

        /// <summary>
        /// Holds the id of the owning grupo_usuario row and reads as 0 until it is assigned.
        /// </summary>
        int? _grupo_usuario_id;
        [Column("grupo_usuario_id")]
        public int GrupoUsuarioId
        {
            get => _grupo_usuario_id.GetValueOrDefault();
            set
            {
                _grupo_usuario_id = value;
                OnPropertyChanged(nameof(GrupoUsuarioId));
            }
        }

        /// <summary>
        /// Tipo and Objeto are plain strings with no Required or length attribute, so this class
        /// accepts null or empty values for both.
        /// </summary>
        string _tipo;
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

        string _objeto;
        [Column("objeto")]
        public string Objeto
        {
            get => _objeto;
            set
            {
                _objeto = value;
                OnPropertyChanged(nameof(Objeto));
            }
        }

        /// <summary>
        /// Each flag is backed by a bool?, so a flag that was never assigned reads as false, the
        /// same as an explicit false. Once set through the property, the field is never null again.
        /// </summary>
        bool? _alterar;
        [Column("alterar")]
        public bool Alterar
        {
            get => _alterar.GetValueOrDefault();
            set
            {
                _alterar = value;
                OnPropertyChanged(nameof(Alterar));
            }
        }

        bool? _incluir;
        [Column("incluir")]
        public bool Incluir
        {
            get => _incluir.GetValueOrDefault();
            set
            {
                _incluir = value;
                OnPropertyChanged(nameof(Incluir));
            }
        }

        bool? _excluir;
        [Column("excluir")]
        public bool Excluir
        {
            get => _excluir.GetValueOrDefault();
            set
            {
                _excluir = value;
                OnPropertyChanged(nameof(Excluir));
            }
        }

        bool? _liberar;
        [Column("liberar")]
        public bool Liberar
        {
            get => _liberar.GetValueOrDefault();
            set
            {
                _liberar = value;
                OnPropertyChanged(nameof(Liberar));
            }
        }

        bool? _confirmar;
        [Column("confirmar")]
        public bool Confirmar
        {
            get => _confirmar.GetValueOrDefault();
            set
            {
                _confirmar = value;
                OnPropertyChanged(nameof(Confirmar));
            }
        }

        /// <summary>
        /// Desconto follows the same rule as the other flags: if it was never assigned, it reads as
        /// false.
        /// </summary>
        bool? _desconto;
        [Column("desconto")]
        public bool Desconto
        {
            get => _desconto.GetValueOrDefault();
            set
            {
                _desconto = value;
                OnPropertyChanged(nameof(Desconto));
            }
        }
    }

}
