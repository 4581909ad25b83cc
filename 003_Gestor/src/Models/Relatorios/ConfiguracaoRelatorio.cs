/*
 * Maps a report configuration row of configuracao_relatorio and the "config" ChaveINI section,
 * holding a module name, a scope, a multi-selection flag and the list of ConfiguracaoRelatorioItem
 * entries. A new instance starts with scope Geral and an empty item list. Several read-only
 * properties expose that same list and flag under other names. A block of NotMapped properties
 * carries the values the editing window works with, none of which has a column here.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Gestor.Models.Relatorios
{
    [Table("configuracao_relatorio")]
    [Atributos.SecaoINI("config")]
    public class ConfiguracaoRelatorio : ModeloBase
    {
        /// <summary>
        /// Inativo is kept out of XML serialization, and unlike Modulo and Escopo its setter does
        /// not call PropriedadeAlterada.
        /// </summary>
        private bool inativo = false;
        private string modulo;
        private EscopoRelatorioEnum escopo;
        private bool multiSelecao;
        private List<ConfiguracaoRelatorioItem> listaItens;

        public ConfiguracaoRelatorio()
        {
            this.escopo = EscopoRelatorioEnum.Geral;
            this.listaItens = new List<ConfiguracaoRelatorioItem>();
        }

        [XmlIgnore]
        public bool Inativo { get => inativo; set => inativo = value; }

        [Column("modulo"), Atributos.ChaveINI("modulo")]
        public string Modulo
        {
            get => modulo;
            set
            {
                modulo = value;
                PropriedadeAlterada(nameof(Modulo));
            }
        }

        [Atributos.ChaveINI("escopo"), Column("escopo")]
        public EscopoRelatorioEnum Escopo { get => escopo; set { escopo = value; PropriedadeAlterada(nameof(Escopo)); } }

        /// <summary>
        /// Setting MultiplosRelatorios also changes UtilizarMultiEscolha and MostraConfigImpressao,
        /// since all three read the field multiSelecao; this setter makes no PropriedadeAlterada
        /// call.
        /// </summary>
        [Column("multiselecao")]
        public bool MultiplosRelatorios { get => multiSelecao; set => multiSelecao = value; }
        
        /// <summary>
        /// Assigning a new list here also changes what Itens and RelatoriosDisponiveis return,
        /// because those read the field on every access and keep no list of their own.
        /// </summary>
        public List<ConfiguracaoRelatorioItem> ListaItens { get => listaItens; set => listaItens = value; }

        // Os itens e a escolha de vários relatórios sob os nomes que o controller e as janelas usam.
        [XmlIgnore] public List<ConfiguracaoRelatorioItem> Itens => listaItens;
        [XmlIgnore] public List<ConfiguracaoRelatorioItem> RelatoriosDisponiveis => listaItens;
        public bool UtilizarMultiEscolha => multiSelecao;
        public bool MostraConfigImpressao => multiSelecao;

        // O que frmAdicionarEditarConfiguracaoRelatorio edita (objeto, relatório, descrição, periodicidade, formato, destino e usuário).
        [NotMapped] public int Objeto { get; set; }
        [NotMapped] public int IdRelatorio { get; set; }
        [NotMapped] public string Descricao { get; set; }
        [NotMapped] public int Periodicidade { get; set; }
        [NotMapped] public int Formato { get; set; }
        [NotMapped] public string Destino { get; set; }
        [NotMapped] public int IdUsuario { get; set; }

    }
}
