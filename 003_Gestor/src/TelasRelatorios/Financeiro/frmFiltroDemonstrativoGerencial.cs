using Dapper;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.XtraTreeList;
using Gestor.Relatorios;
using Gestor.Relatorios.Financeiro;
using Gestor.Relatorios.Financeiro.DemonstrativoGerencial;
using Gestor.Relatorios.Financeiro.ModeloRelatorioCicd;
using Gestor.VO;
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
