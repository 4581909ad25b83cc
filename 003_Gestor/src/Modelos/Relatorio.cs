/*
 * Describes a stored report by its binary content, description, print destination and visibility
 * flags, arranged in a tree through a parent link and a child list. The two sides of that tree are
 * independent properties, so setting RelatorioPai does not add the report to the parent's
 * Subrelatorios, nor the reverse, and callers must keep both in step. Conteudo and Arquivo are
 * read-only views of the same bytes as ConteudoRelatorio.
 */
namespace Gestor.Modelos
{
    using Gestor.Enums;
    using System.Collections.Generic;

    public class Relatorio : Modelo
    {
        private string codigoInterno;
        private byte[] conteudoRelatorio;
        private string descricao;
        private DestinoImpressaoEnum destinoImpressao;
        private bool diretorio;
        private bool permitirVisualizar;
        private Relatorio relatorioPai;
        private TipoRelatorioEnum tipoRelatorio;
        private IList<Relatorio> subrelatorios;
        private bool visivelGerenciador;

        /// <summary>
        /// Starts with an empty child list so callers can add subreports without a null check, and
        /// with TipoRelatorio set to Normal.
        /// </summary>
        public Relatorio()
        {
            this.Subrelatorios = new List<Relatorio>();
            this.TipoRelatorio = TipoRelatorioEnum.Normal;
        }

        /// <summary>
        /// Returns Descricao unchanged, so it is null for a report whose description was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Descricao;
        }

        public virtual string CodigoInterno
        {
            get
            {
                return this.codigoInterno;
            }
            set
            {
                this.codigoInterno = value;
            }
        }

        /// <summary>
        /// Holds the array reference as given, not a copy; Conteudo and Arquivo hand out this same
        /// array, so changing its bytes through any of them changes the stored content.
        /// </summary>
        public virtual byte[] ConteudoRelatorio
        {
            get
            {
                return this.conteudoRelatorio;
            }
            set
            {
                this.conteudoRelatorio = value;
            }
        }

        public virtual string Descricao
        {
            get
            {
                return this.descricao;
            }
            set
            {
                this.descricao = value;
            }
        }

        public virtual DestinoImpressaoEnum DestinoImpressao
        {
            get
            {
                return this.destinoImpressao;
            }
            set
            {
                this.destinoImpressao = value;
            }
        }

        public virtual bool Diretorio
        {
            get
            {
                return this.diretorio;
            }
            set
            {
                this.diretorio = value;
            }
        }

        public virtual bool PermitirVisualizar
        {
            get
            {
                return this.permitirVisualizar;
            }
            set
            {
                this.permitirVisualizar = value;
            }
        }

        public virtual Relatorio RelatorioPai
        {
            get
            {
                return this.relatorioPai;
            }
            set
            {
                this.relatorioPai = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole list, so assigning null undoes the constructor's empty
        /// list and later Add calls will throw.
        /// </summary>
        public virtual IList<Relatorio> Subrelatorios
        {
            get
            {
                return this.subrelatorios;
            }
            set
            {
                this.subrelatorios = value;
            }
        }

        public virtual TipoRelatorioEnum TipoRelatorio
        {
            get
            {
                return this.tipoRelatorio;
            }
            set
            {
                this.tipoRelatorio = value;
            }
        }

        public virtual bool VisivelGerenciador
        {
            get
            {
                return this.visivelGerenciador;
            }
            set
            {
                this.visivelGerenciador = value;
            }
        }

        public static Relatorio BuscarPorNome(string nome) { throw new System.NotSupportedException("Relatorio.BuscarPorNome"); }

        public virtual byte[] Conteudo { get { return ConteudoRelatorio; } }

        /// <summary>
        /// O arquivo do relatório é o seu conteúdo (frmOrcamento e frmRelatorioLocal o passam ao gerador); os
        /// filtros que frmRelatorioLocal passa junto não têm coluna.
        /// </summary>
        public virtual byte[] Arquivo { get { return ConteudoRelatorio; } }
        /// <summary>
        /// Plain auto-property unrelated to the report content; it is null until a caller sets it.
        /// </summary>
        public virtual string Filtros { get; set; }
    }
}
