using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Infrastructure.Persistence;
using Gestor.Modelos;
using NHibernate.Criterion;

namespace Gestor.Controles
{
    /// <summary>
    /// Busca de motoristas ativos pelo nome, no padrão de FiltroCliente (frmVasilhame).
    /// </summary>
    public class FiltroMotorista : GridFiltro
    {
        public FiltroMotorista(Form formulario, TextEdit controle, Keys atalhoPesquisa)
        {
            var view = new GridView();
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
            view.GridControl = grid;
            view.Columns.AddVisible("NomeFantasia", "Nome");
            view.Columns.AddVisible("CPF_CNPJ", "CPF/CNPJ");
            view.OptionsBehavior.Editable = false;
            Controls.Add(grid);
            Size = new System.Drawing.Size(450, 200);
            Grid = grid;
            AtalhoPesquisaCompleta = atalhoPesquisa;
            Parent = formulario;
            VincularFiltro(controle);
            Visible = false;
            BringToFront();
            TabStop = false;
        }

        public event SelecionarRegistroHandler SelecionarRegistro
        {
            add { OnSelecionarRegistro += value; }
            remove { OnSelecionarRegistro -= value; }
        }

        public override object CarregarRegistros(string textoFiltro)
        {
            return SessionProvider.Current.GetSession().QueryOver<Motorista>()
                .Where(m => !m.Inativo)
                .WhereRestrictionOn(m => m.NomeFantasia).IsInsensitiveLike(textoFiltro ?? string.Empty, MatchMode.Anywhere)
                .OrderBy(m => m.NomeFantasia).Asc
                .List();
        }
    }
}
