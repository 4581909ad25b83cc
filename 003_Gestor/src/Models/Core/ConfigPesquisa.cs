/*
 * Stores a saved search setup for one model type: its main query, grid layout, default flag and
 * description. The model is kept both as a type-name column and as a resolved Type, and setting
 * either NomeModelo or Modelo updates the other's backing field. Alias and option properties sit
 * on top for the search presets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;

namespace Gestor.Models.Core
{
    [Table("config_pesquisa")]
    public class ConfigPesquisa : RegistroBasico
    {
        bool interno;

        public bool Interno
        {
            get
            {
                return interno;
            }

            // Settable only inside the assembly; it has no column mapping and raises no change
            // notification.
            internal set
            {
                interno = value;
            }
        }

        private string nomeModelo;

        [Column("modelo")]
        public string NomeModelo
        {
            get {
                return nomeModelo;
            }
            set {
                nomeModelo = value;
                // Type.GetType returns null when the name cannot be resolved, for example a full
                // name from another assembly without its assembly qualifier, which leaves Modelo
                // null. The notification is raised for Modelo, not NomeModelo.
                modelo = Type.GetType(nomeModelo);
                OnPropertyChanged(nameof(Modelo));
            }
        }

        private Type modelo;
        public Type Modelo
        {
            get {
                return modelo;
            }
            set {
                modelo = value;
                // Stores FullName rather than the assembly-qualified name and raises no
                // notification; a null value throws here because FullName is read from it.
                nomeModelo = modelo.FullName;
            }
        }

        private string consultaPrincipal;
        [Column("consulta_principal")]
        public string ConsultaPrincipal
        {
            get
            {
                return consultaPrincipal;
            }
            set
            {
                consultaPrincipal = value;
                OnPropertyChanged("ConsultaPrincipal");
            }
        }

        private string layoutGridPrincipal;
        [Column("layout_grid_principal")]
        public string LayoutGridPrincipal
        {
            get
            {
                return layoutGridPrincipal;
            }
            set
            {
                layoutGridPrincipal = value;
                OnPropertyChanged("LayoutGridPrincipal");
            }
        }

        private bool padrao;
        [Column("padrao")]
        public bool Padrao
        {
            get
            {
                return padrao;
            }
            set
            {
                padrao = value;
                OnPropertyChanged("Padrao");
            }
        }

        public override string ToString()
        {
            string retorno = Descricao;
            if (this.Inativo)
            {
                // Descricao comes from RegistroBasico and Inativo from ModeloBase; a null
                // description still yields " (Inativo)" because string concatenation treats null
                // as empty.
                retorno += " (Inativo)";
            }
            return retorno;
        }

        // Presets of Gestor.Pesquisas (PesquisaPadrao*): the title is the setup's description, the model its type.
        public string Titulo { get => Descricao; set => Descricao = value; }
        public Type Model { get => Modelo; set => Modelo = value; }
        public Type Tipo { get => Modelo; set => Modelo = value; }
        public bool PesquisaMultipla { get; set; }
        public int AumentativoTela { get; set; }
        public string ParameterPesquisa { get; set; }
        public bool ApenasPesquisar { get; set; }
        public string Relatorio { get; set; }
    }
}
