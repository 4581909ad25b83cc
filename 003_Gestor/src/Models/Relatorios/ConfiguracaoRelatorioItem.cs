/*
 * Represents one report inside a report configuration, mapped to configuracao_relatorio_item and
 * the "item" INI section. The constructor seeds selection, copy count and print destination from
 * Global.Config, so each new item reflects those settings as they are when it is created. The
 * Relatorio property resolves CodigoRelatorio first against AppInfo.ListaRelatorios and then
 * against the relatorio table, keeping the first hit in a field. ToString builds on that lookup,
 * while NomeModulo queries the owning ConfiguracaoRelatorio by ConfiguracaoRelatorioId.
 */
using Dapper;
using Gestor.Enums;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;

namespace Gestor.Models.Relatorios
{
    [Atributos.SecaoINI("item"), Table("configuracao_relatorio_item")]
    public class ConfiguracaoRelatorioItem : ModeloBase
    {
        private int configuracaoRelatorioId;
        private string codigoRelatorio;
        private int copias;
        private DestinoImpressaoEnum destinoImpressao;
        private string impressoraPadrao;
        private bool exibirConfigImpressao;
        private bool selecionar;
        private bool ocultarFiltroPadrao;
        private Relatorio relatorio;

        public ConfiguracaoRelatorioItem()
        {
            // Selecionar starts true only in the Avancado user mode; any other ModoUsuario leaves
            // it false.
            this.selecionar = Global.Config.ModoUsuario == Enums.ConfiguracaoModoUsuarioEnum.Avancado;
            this.copias = Global.Config.UltimaQuantidadeImpressao;
            // The configured destination is converted through IntToEnum to become a
            // DestinoImpressaoEnum.
            this.destinoImpressao = Global.IntToEnum<DestinoImpressaoEnum>(Global.Config.DestinoImpressao);
        }

        /// <summary>
        /// XmlIgnore keeps the owner id out of XML output, while it still carries a column and an
        /// INI key.
        /// </summary>
        [XmlIgnore, Atributos.ChaveINI("configuracao_relatorio_id"), Column("configuracao_relatorio_id")]
        public int ConfiguracaoRelatorioId
        {
            get => configuracaoRelatorioId;
            set
            {
                configuracaoRelatorioId = value;
                PropriedadeAlterada(nameof(ConfiguracaoRelatorioId));
            }
        }

        [Atributos.ChaveINI("codigo_relatorio"), Column("codigo_relatorio")]
        public string CodigoRelatorio
        {
            get => codigoRelatorio;
            set
            {
                codigoRelatorio = value;
                PropriedadeAlterada(nameof(CodigoRelatorio));
            }
        }
        [Atributos.ChaveINI("copias"), Column("copias")]
        public int Copias { get => copias; set { copias = value; PropriedadeAlterada(nameof(Copias)); } }

        [Atributos.ChaveINI("destino_impressao"), Column("destino_impressao")]
        public DestinoImpressaoEnum DestinoImpressao
        {
            get => destinoImpressao;
            set { destinoImpressao = value; PropriedadeAlterada(nameof(DestinoImpressao)); }
        }

        [Atributos.ChaveINI("impressora_padrao"), Column("impressora_padrao")]
        public string ImpressoraPadrao { get => impressoraPadrao; set { impressoraPadrao = value; PropriedadeAlterada(nameof(ImpressoraPadrao)); } }

        /// <summary>
        /// ExibirConfigImpressao, Selecionar and OcultarFiltroPadrao store the value without
        /// calling PropriedadeAlterada; Selecionar and OcultarFiltroPadrao also have no Column
        /// attribute.
        /// </summary>
        [Atributos.ChaveINI("exibir_config_impressao"), Column("exibir_config_impressao")]
        public bool ExibirConfigImpressao { get => exibirConfigImpressao; set => exibirConfigImpressao = value; }
        public bool Selecionar { get => selecionar; set => selecionar = value; }
        public bool OcultarFiltroPadrao { get => ocultarFiltroPadrao; set => ocultarFiltroPadrao = value; }
        public Relatorio Relatorio
        {
            get
            {
                // The cache is filled only while the field is null, so the in-memory list is
                // consulted before any database query, and a report found in either place is
                // reused by later reads.
                if (relatorio == null)
                {
                    this.relatorio = AppInfo.ListaRelatorios.FirstOrDefault(x => x.Codigo.Equals(this.CodigoRelatorio));
                    if (this.relatorio == null)
                    {
                        // @codigo takes the item's CodigoRelatorio. When nothing is found the value
                        // stays null and the query runs again on the next access.
                        this.relatorio = Conexao.GetConexao().Query<Relatorio>("SELECT * FROM relatorio WHERE codigo = @codigo;", new { codigo = this.CodigoRelatorio }).FirstOrDefault();
                    }
                }

                return this.relatorio;
            }
        }

        /// <summary>
        /// Módulo da configuração a que o item pertence (lido do banco pelo ConfiguracaoRelatorioId).
        /// </summary>
        public string NomeModulo => Conexao.GetConexao().Get<ConfiguracaoRelatorio>(this.ConfiguracaoRelatorioId)?.Modulo;

        /// <summary>
        /// Returns null when no report matches CodigoRelatorio; otherwise it returns the report's
        /// ToString, which is its Descricao.
        /// </summary>
        public override string ToString()
        {
            Relatorio relatorio = this.Relatorio;
            if (relatorio == null) { return null; }
            return relatorio.ToString();
        }

        /// <summary>
        /// Arquivo para onde o relatório vai quando o destino é Arquivo.
        /// </summary>
        public string NomeArquivo { get; set; }

        /// <summary>
        /// Avisa o usuário quando o relatório foi gerado.
        /// </summary>
        public bool MostrarMensagemSucesso { get; set; }
    }
}
