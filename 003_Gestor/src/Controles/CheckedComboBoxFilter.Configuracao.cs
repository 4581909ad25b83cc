using System.Collections.Generic;
using System;

namespace Gestor.Controles
{
    /// <summary>Como a pesquisa do filtro devolve os registros escolhidos.</summary>
    public enum RetornaTipoPesquisa
    {
        Comum
    }

    /// <summary>
    /// Os nomes com que as telas de filtro configuram o controle: o modelo e a tela de pesquisa, o
    /// campo pesquisado e mostrado (CamposFiltrar), o campo de id dos registros escolhidos e a
    /// legenda do filtro.
    /// </summary>
    public partial class CheckedComboBoxFilter
    {
        public Type Pesquisa { get; set; }
        public Type PesquisaType { get => Pesquisa; set => Pesquisa = value; }
        public Type pesquisaPadrao { get => Pesquisa; set => Pesquisa = value; }
        public Type ModelType { get => Modelo; set => Modelo = value; }
        public Type Model { get => Modelo; set => Modelo = value; }
        public Type modeloPesquisa { get => Modelo; set => Modelo = value; }
        public RetornaTipoPesquisa TipoPesquisa { get; set; }

        /// <summary>Campo pesquisado e mostrado dos registros.</summary>
        public string Campo
        {
            get => CamposFiltrar == null || CamposFiltrar.Length == 0 ? null : CamposFiltrar[0];
            set => CamposFiltrar = string.IsNullOrEmpty(value) ? null : new[] { value };
        }

        public string CampoDescricao { get => Campo; set => Campo = value; }
        public string campoPesquisa { get => Campo; set => Campo = value; }
        public string DisplayMember { get => Campo; set => Campo = value; }

        /// <summary>Campo do id dos registros escolhidos, o valor que o filtro do relatório usa.</summary>
        public string CampoId { get; set; }

        public string Caption { get; set; }
        public string descricaoLabel { get => Caption; set => Caption = value; }
        public string DefaultOption { get; set; }
        public object grupoPesquisa { get; set; }
        public object DataSource { get; set; }
        public string EditorTypeName { get; set; }
        public string Filtro { get => FiltroFixo; set => FiltroFixo = value; }
        public string ListaFiltro { get => FiltroFixo; set => FiltroFixo = value; }

        /// <summary>Loja (empresa) dos registros do filtro.</summary>
        public string IdLoja { get; set; }

        public void ConfiguraPesquisa(Type modelo, Type pesquisa, RetornaTipoPesquisa tipo)
        {
            Modelo = modelo;
            Pesquisa = pesquisa;
            TipoPesquisa = tipo;
        }

        // Os nomes com que as telas de relatório leem a seleção (frmRelMovimentacaoProduto, frmRelListaServicos, frmRelVendaProduto).
        public string ValueMember { get => CampoId; set => CampoId = value; }
        public List<object> Opcoes { get; set; }
        public bool UsarTodos { get; set; }
        public string SpaceholderText { get; set; }
        public Type CheckedIndexsObjectsType { get; set; }
        public bool ValidateOnlyOnLosingFocus { get; set; }
        public int QtdeSelecionados() => TotalRegistros;
        public int CountItens => TotalRegistros;
        public bool TodosSelecionados() => TodosRegistrosSelecionados;
        public bool MarcarTodos => TodosRegistrosSelecionados;
        public bool PossuiFiltro => TotalRegistros > 0 && !TodosRegistrosSelecionados;
        public string GetValoresSelecionados() => EditValue as string;
        public string CampoItensSeparadosFalse => EditValue as string;
        public string CheckedItemsFiltro => Descricao;

        public static void EstilizarCombobox(CheckedComboBoxFilter filtro, Type modelo)
        {
            filtro.Modelo = modelo;
        }
    }
}
