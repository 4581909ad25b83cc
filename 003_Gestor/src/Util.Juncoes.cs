using System;
using System.Linq;
using DFe.Classes.Entidades;

namespace Gestor
{
    /// <summary>
    /// Membros que os chamadores pedem a Util e que o programa tem sob outros nomes.
    /// </summary>
    public static partial class Util
    {
        public static decimal Arredondar(decimal valor, int decimais, bool truncar) { return valor.ToTruncar(decimais, truncar); }
        public static string RemoverAcentos(string texto) { return texto?.RemoverAcentuacao(); }
        public static Estado ConverterUF(string uf) { return uf.EstadoSigla(); }
        public static bool StringNuloOuVazio(string texto) { return string.IsNullOrEmpty(texto); }
        public static void TrataErro(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }

        public enum TipoMascaraData { Curta }
        public enum TipoMascaraHora { Curta }

        /// <summary>Os campos de data da janela recebem a máscara de data curta.</summary>
        public static void DefinirDataMascaraTextBoxes(System.Windows.Forms.Control janela, TipoMascaraData tipo)
        {
            foreach (var campo in Padrao.JanelaPadrao.GetControles(janela.Controls).OfType<DevExpress.XtraEditors.DateEdit>())
            {
                campo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                campo.Properties.Mask.EditMask = "d";
            }
        }

        /// <summary>Os campos de hora da janela recebem a máscara de hora curta.</summary>
        public static void DefinirHoraMascaraTextBoxes(System.Windows.Forms.Control janela, TipoMascaraHora tipo)
        {
            foreach (var campo in Padrao.JanelaPadrao.GetControles(janela.Controls).OfType<DevExpress.XtraEditors.TimeEdit>())
            {
                campo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                campo.Properties.Mask.EditMask = "t";
            }
        }

        public static void ConfigurarSearchLookUp(DevExpress.XtraEditors.SearchLookUpEdit busca, string campoExibicao, string campoValor)
        {
            busca.Properties.DisplayMember = campoExibicao;
            busca.Properties.ValueMember = campoValor;
        }

        public static void CarregarTheme(DevExpress.XtraEditors.XtraForm janela)
        {
            janela.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        /// <summary>O texto convertido em número; o que não converte deixa o valor como está.</summary>
        public static void ConvertTextBoxPara(string texto, ref decimal valor)
        {
            decimal convertido;
            if (decimal.TryParse(texto, out convertido))
                valor = convertido;
        }

        public static bool ModoEdicao(Padrao.JanelaPadrao janela)
        {
            return janela.SituacaoAtual == Enums.SituacaoNavegadorEnum.Incluir || janela.SituacaoAtual == Enums.SituacaoNavegadorEnum.Editar;
        }

        public static decimal ArredondaDecimal2decimais(decimal valor, string moeda)
        {
            return Math.Round(valor, 2);
        }

        /// <summary>Cópia do registro (ICloneable, como Modelo.Clonar), para não depender da instância de outra janela.</summary>
        public static T Clonar<T>(T registro) where T : class
        {
            return (T)((ICloneable)registro).Clone();
        }

        /// <summary>Abre a janela na posição pedida pelo chamador (frmAlterarNomeColuna, junto da coluna).</summary>
        public static void FormatoForm(System.Windows.Forms.Form form, System.Drawing.Point posicao)
        {
            form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            form.Location = posicao;
        }

        /// <summary>Carrega a lista do campo e lhe dá o botão que abre o cadastro (JanelaPadrao.AdicionarBotaoAbrirCadastro), recarregando a lista depois.</summary>
        public static void CarregarComboPadrao(Padrao.JanelaPadrao janela, System.Windows.Forms.Control campo, Type tipoCadastro, Action carregar, object[] parametros, Action<object[]> aoObterParametros)
        {
            carregar();
            janela.AdicionarBotaoAbrirCadastro(campo, tipoCadastro, carregar, parametros, aoObterParametros);
        }

        /// <summary>A janela da rotina sem permissão de acesso do funcionário não abre (frmProduto, frmTransformacao).</summary>
        public static void VerificarPermissao(System.Windows.Forms.Form janela, string rotina)
        {
            if (!Ferramentas.PermissaoUtil.VerificarPermissao(rotina, Enums.TipoPermissaoEnum.Acessar))
                throw new UnauthorizedAccessException(rotina);
        }
    }
}
