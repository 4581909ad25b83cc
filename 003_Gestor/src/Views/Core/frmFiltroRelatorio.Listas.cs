using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;

namespace Gestor.Views.Core
{
    /// <summary>
    /// As listas dos filtros de relatório, lidas pelo controller (caixas, empresas, usuários) ou
    /// das situações do sistema, e as listas de marcar montadas de um SQL dado pela tela.
    /// </summary>
    public partial class frmFiltroRelatorio
    {
        private readonly CRUDController crud = new CRUDController();
        private readonly List<KeyValuePair<CheckedListBoxControl, string>> filtrosCheckList = new List<KeyValuePair<CheckedListBoxControl, string>>();

        /// <summary>Verdadeiro quando a tela principal abre o filtro (ela mesma carrega as listas).</summary>
        public bool ChamadaPorTelaPrincipal { get; set; }

        private static void Preencher(CheckedComboBoxEdit combo, IEnumerable<KeyValuePair<object, string>> itens)
        {
            combo.Properties.Items.Clear();
            foreach (var item in itens)
                combo.Properties.Items.Add(new CheckedListBoxItem(item.Key, item.Value, CheckState.Checked));
        }

        public void CarregarCaixas(CheckedComboBoxEdit combo)
        {
            Preencher(combo, crud.GetAll<ContaCorrente>().Where(c => c.TipoConta == TipoContaCorrenteEnum.ContaCaixa)
                .Select(c => new KeyValuePair<object, string>(c.Id, c.ToString())));
        }

        public void CarregarEmpresas(CheckedComboBoxEdit combo)
        {
            Preencher(combo, crud.GetAll<Empresa>().Select(e => new KeyValuePair<object, string>(e.Id, e.ToString())));
        }

        public void CarregarUsuarios(CheckedComboBoxEdit combo)
        {
            Preencher(combo, crud.GetAll<Pessoa>().Where(p => p.Funcionario)
                .Select(p => new KeyValuePair<object, string>(p.Id, p.RazaoSocial)));
        }

        public void CarregarStatus(CheckedComboBoxEdit combo)
        {
            Preencher(combo, Enum.GetValues(typeof(SituacaoReceberPagarEnum)).Cast<SituacaoReceberPagarEnum>()
                .Select(s => new KeyValuePair<object, string>((int)s, s.ToString())));
        }

        /// <summary>Uma lista de marcar com as linhas (id, descrição) do SQL, filtrando o campo dado.</summary>
        public void AdicionarFiltroCheckList(string titulo, string sql, string campo)
        {
            var grupo = new GroupControl { Text = titulo, Dock = DockStyle.Top, Height = 110 };
            var lista = new CheckedListBoxControl { Dock = DockStyle.Fill };
            foreach (var linha in Conexao.GetConexao().Query(sql))
            {
                var valores = ((IDictionary<string, object>)linha).Values.ToList();
                lista.Items.Add(new CheckedListBoxItem(valores[0], Convert.ToString(valores[1]), CheckState.Checked));
            }
            grupo.Controls.Add(lista);
            Controls.Add(grupo);
            filtrosCheckList.Add(new KeyValuePair<CheckedListBoxControl, string>(lista, campo));
        }

        public void ConcatenarFiltrosCheckList()
        {
            foreach (var filtro in filtrosCheckList)
            {
                var marcados = filtro.Key.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
                if (marcados.Count == filtro.Key.Items.Count)
                    continue;
                AdicionarCondicao(filtro.Value, ((GroupControl)filtro.Key.Parent).Text, marcados.Select(i => i.Value).ToList(), string.Join(", ", marcados.Select(i => i.ToString())));
            }
        }
    }
}
