using Dapper;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.XtraTreeList;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios.Financeiro
{
    /// <summary> 
    /// Classe responsável pela tela de parando do Demonstrativo Gerencial.
    /// </summary>
    public partial class frmFiltroDemonstrativoGerencial : Views.Core.frmFiltroRelatorio
    {
    }
}
