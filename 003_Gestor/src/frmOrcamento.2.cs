using System;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Configuracao;
using Gestor.Configuracao.Control;
using Gestor.Configuracao.Control.Enums;
using Gestor.Configuracao.Control.MySQLGera;
using Gestor.Contatos;
using Gestor.Contatos.Control.Classes;
using Gestor.Contatos.Controle;
using Gestor.Contatos.Controle.Classes;
using Gestor.Contatos.Controle.Classes.Models;
using Gestor.Contatos.Controle.Control;
using Gestor.Contatos.Controle.Control.DAO;
using Gestor.Contatos.Controle.Control.DAO.Descriptor;
using Gestor.Contatos.Controle.Control.Enums;
using Gestor.Contatos.Controle.Control.Models;
using Gestor.Contatos.Controle.Interface;
using Gestor.Contatos.Controle.Interface.Interface;
using Gestor.Contatos.Controle.Interface.Interface.Base;
using Gestor.Contatos.Controle.Interface.Interface.Core;
using Gestor.Contatos.Controle.Models;
using Gestor.Contatos.Controle.Models.Enums;
using Gestor.Contatos.Controle.Models.Includes;
using Gestor.Gestao_Equipamentos;
using Gestor.GestaoProduto;
using Gestor.Mesa;
using Gestor.Mesa.Control.Models.MesaMesa;
using Gestor.Padrao;
using Gestor.Padrao.Util;
using Gestor.Permissao_Menu;
using Gestor.Permissao_Menu.Control;
using Gestor.Produto;
using Gestor.Produto.Control;
using Gestor.Produto.Control.DAO;
using Gestor.Produto.Control.DAO.Descriptor;
using Gestor.Produto.Control.Models;
using Gestor.Utilitario;
using Gestor.Utilitario.ControleEstoque;
using Gestor.Vendas;
using Gestor.Vendas.Control;
using Gestor.Vendas.Control.DAO.Descriptor;
using Gestor.Vendas.Control.Models;
using Gestor.Vendas.Control.Util;
using Gestor.Vendas.Devolucao;
using Gestor.Vendas.Interface;
using Gestor.Vendas.Interface.Core;
using Gestor.Vendas.Interface.Core.DescontoProduto;
using Gestor.Vendas.Interface.Core.Recibo;
using Gestor.Vendas.Control.Util.Blocks;
using Singletons;

namespace Gestor {
    public partial class frmOrcamento : JanelaPadrao {
        /// <summary>
        /// Event handler for the amount field. A zero amount saves only the quotation's items; any
        /// other amount saves the whole quotation, so exactly one of the two saves runs per call.
        /// </summary>
        private void ValidateAmount(object sender, EventArgs e) {
            try {
                // The edit value is read as text and converted to decimal before comparing, so the
                // zero test works on the parsed number rather than on the raw editor value.
                if (SingletonHolder0179.AreEqual(SingletonHolder11626.ConvertToDecimal((object)KelpKeel.GetText(InstanceHolder148.GetEditValue(amountEdit)), IntConstants.GetIndex(142292), IntConstants.GetIndex(142296) != 0), decimal.Zero)) {
                    // The return keeps a zero amount from also reaching SaveBudget below.
                    SaveBudgetItems();
                    return;
                }
                SaveBudget();
            }
            catch (Exception ex) {
                // The sender and event args are logged with the form so the failing event can be
                // traced.
                ExceptionLogger.Log(ex, this, sender, e);
                // A bare throw keeps the original stack trace, and the error still reaches the
                // caller after logging.
                throw;
            }
        }

    }

}
