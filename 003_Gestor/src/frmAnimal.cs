/*
 * Edits an animal record on a form whose editors are bound to an Animal binding source. On load it
 * fills two lookup lists from the database through an NHibernate session. The breed list gets
 * every AnimalRaca row, and the classification list gets only Correntista rows that are clients
 * and not inactive. Each lookup is then passed to JWLookUpEdit.CarregarDados with a form type and
 * a callback that reruns the same query. Errors go to ManipularExcecao and are rethrown.
 */
#region Imports

using Boleto2Net;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Properties;
using MySql.Data.MySqlClient;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Destinatario.EnderecoNacional.Enums;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Enums;
using NFe.Classes.Informacoes.Detalhe.Tributacao.IPI.Enums;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Municipal.Enums;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte.Enums;
using NFe.Classes.Protocolo;
using NFe.Classes.ServicosWeb.ConsultaStatusServico;
using NFe.Constants;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Email;
using NFe.Utils.NFe;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Windows.Forms;
// ReSharper disable All

#endregion


namespace Gestor
{
    public partial class frmAnimal : Padrao.JanelaPadrao
	{


        #region Construtores e Destrutores

        public frmAnimal()
		{
			InitializeComponent();
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Fills both binding sources before the lookups are registered, so the lists already hold
		/// data; the lambdas let each lookup reload its list by repeating the same query.
		/// </summary>
		private void frmAnimal_Load(
            object sender, 
            EventArgs e
        )
		{
			try
			{
				/* Inicializa os campos */
                this.InicializaCamposRaca();
                this.InicializaCamposClassificacao();
                
                /* Busca os dados de Racas */
                JWLookUpEdit.CarregarDados(
                    this, 
                    this.lueRaca, 
                    typeof(frmAnimalRaca),
                    () => this.InicializaCamposRaca(),
                    null,
                    null);
                
                /* Busca os dados de clientes */
                JWLookUpEdit.CarregarDados(
                    this, 
                    this.lueClassificacao,
                    typeof(frmCorrentista),
                    () => this.InicializaCamposClassificacao(),
                    null,
                    null);
			}
			catch (Exception ex)
			{
				// Reports the error with the load event's sender and arguments; the bare throw
				// then keeps the original stack trace and lets the failure reach the caller.
				ex.ManipularExcecao(this, sender, e);
				throw;
			}
		}

		#endregion

        #region Métodos

        /// <summary>
        /// Replaces the breed list with every AnimalRaca row, unfiltered; it runs on load and again
        /// through the lookup callback.
        /// </summary>
        private void InicializaCamposRaca()
        {
            try
            {
                /* Busca os dados */
                this.bsRaca.DataSource = this.DbSessionPadrao
                        .QueryOver<AnimalRaca>()
                        .List<AnimalRaca>();
            }
            catch (Exception ex)
            {
                ex.ManipularExcecao(this);
                throw;
            }
        }

        /// <summary>
        /// The filter runs in the query, so a Correntista with Cliente false or Inativo true never
        /// reaches the list.
        /// </summary>
        private void InicializaCamposClassificacao()
        {
            try
            {
                /* Busca os dados */
                this.bsClassificacao.DataSource = this.DbSessionPadrao
                        .QueryOver<Correntista>()
                        .Where(x => x.Cliente && !x.Inativo)
                        .List<Correntista>();
            }
            catch (Exception ex)
            {
                ex.ManipularExcecao(this);
                throw;
            }
        }

        #endregion


        /// <summary>
        /// Expression-bodied, so each query calls SessionFactory.GetSession() again rather than
        /// holding a session in a field.
        /// </summary>
        private NHibernate.ISession DbSessionPadrao => SessionFactory.GetSession();
    }
}
