using System.Windows.Forms;
using DevExpress.XtraEditors;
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
            MontarGrid("NomeFantasia", "Nome", "CPF_CNPJ", "CPF/CNPJ");
            VincularAoFormulario(formulario, controle, atalhoPesquisa);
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
