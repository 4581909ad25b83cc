using System.Linq;
using Gestor.Controles;

namespace Gestor.Views.Core
{
    /// <summary>Os filtros de frmFiltroRelatorio pelos registros escolhidos num CheckedComboBoxFilter.</summary>
    public partial class frmFiltroRelatorio
    {
        public void SetFiltro(CheckedComboBoxFilter filtro, string campo, string descricao)
        {
            // Todos os registros selecionados: nenhum filtro.
            if (filtro.TodosRegistrosSelecionados)
                return;
            var valores = filtro.RegistrosSelecionados.Select(IdRegistro).ToList();
            AdicionarCondicao(campo ?? filtro.CampoId, descricao ?? filtro.Caption, valores, filtro.Descricao);
        }

        static object IdRegistro(object registro)
        {
            var propriedade = registro.GetType().GetProperty("Id") ?? registro.GetType().GetProperty("ID");
            return propriedade == null ? registro : propriedade.GetValue(registro, null);
        }

        public void AddFiltro(CheckedComboBoxFilter filtro, string campo, string descricao) { SetFiltro(filtro, campo, descricao); }
        public void ConcatenarFiltroComboBox(CheckedComboBoxFilter filtro, string campo, string descricao) { SetFiltro(filtro, campo, descricao); }
        public void FiltrarPor(CheckedComboBoxFilter filtro, string campo, string descricao) { SetFiltro(filtro, campo, descricao); }
        public void AdicionarFiltro(CheckedComboBoxFilter filtro, string campo, string descricao) { SetFiltro(filtro, campo, descricao); }
        public void FiltrarPessoa(CheckedComboBoxFilter filtro, string campo = null, string descricao = null) { SetFiltro(filtro, campo, descricao); }
        public void FiltrarPorCliente(CheckedComboBoxFilter filtro) { SetFiltro(filtro, null, "Cliente"); }
        public void FiltrarPorVendedor(CheckedComboBoxFilter filtro) { SetFiltro(filtro, null, "Vendedor"); }
        public void AdicionarFiltroPessoa(CheckedComboBoxFilter filtro) { SetFiltro(filtro, null, null); }
        public void AdicionarFiltroFuncionario(CheckedComboBoxFilter filtro) { SetFiltro(filtro, null, "Funcionário"); }
        public void AjustarFiltro(CheckedComboBoxFilter filtro) { SetFiltro(filtro, null, null); }
    }
}
