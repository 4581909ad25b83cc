/*
 * Pushes local products, customers, titles and payment plans to a remote sync service and keeps,
 * per entity type, a stored high mark so that later runs send only rows at or above it. The sync
 * button's handler clears the NHibernate session, authenticates through the service and passes the
 * reply's Cargo value as the password to four per-type methods, always in the order products,
 * customers, titles, plans. Each method loads its mark through VerificarSincronia, queries rows,
 * maps them to service objects and sends them. On success it stores the new mark and flushes. A
 * failed reply throws, so later types are skipped, while marks flushed by earlier types stay
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.MobileSvc;
using Gestor.Padrao;
using DevExpress.XtraEditors;
using Gestor.Properties;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// Designer-built window derived from JanelaSemDados with a sync button and a close button;
    /// only the sync button gets an event handler here.
    /// </summary>
    public class frmMobileSincronizacao : JanelaSemDados
    {
        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent never assigns it, so it
        /// stays null in the shown code.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnSincronizar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;

        /// <summary>
        /// Cria novo formulário "frmMobileSincronizacao"
        /// </summary>
        public frmMobileSincronizacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Retorna o último objeto da sincronia
        /// </summary>
        /// <param name="estacao"></param>
        /// <returns></returns>
        private Sincronizacao VerificarSincronia(string estacao)
        {
            // Returns the stored high mark for one station key, or a new unsaved object with
            // UltimoValor = 0 when none exists.
            Sincronizacao ultimaSincronia = null;

            // SetMaxResults(1) limits the query to one row, so UniqueResult does not fail if
            // several Sincronizacao rows share the same Registro.
            ultimaSincronia = HibernateSession.Current.CreateCriteria<Sincronizacao>()
                                  .Add(Restrictions.Eq("Registro", estacao)).SetMaxResults(1)
                                  .UniqueResult<Sincronizacao>();

            // With no row for this station the mark starts at 0, so the first run selects every
            // record with Id >= 0.
            if (ultimaSincronia == null)
            {
                // This object is not saved here; a caller persists it with SaveOrUpdate only after
                // a successful send, so a failed first run leaves no row and the next run starts
                // from 0 again.
                Sincronizacao nova = new Sincronizacao();
                nova.Registro = estacao;
                nova.UltimoValor = 0;
                ultimaSincronia = nova;
            }

            return ultimaSincronia;
        }

        /// <summary>
        /// Sincroniza todos os produtos com servidor evitando duplicidades e caso não possua cria objeto novo
        /// </summary>
        /// <param name="op"></param>
        /// <param name="senha"></param>
        /// <returns></returns>
        private int SincronizarTodosProdutos(SincronizacaoClient op, string senha)
        {
            Sincronizacao ultimaSincronia = null;
            IList<Produto> produtos = null;
            MobileProduto[] produtosSincronizadosNoServidor = null;
            RetornoOperacao retorno = null;

            // Each per-type method calls MobileDb.Conectar with its own string-table entry before
            // querying; the click handler has already called the two-argument overload once.
            MobileDb.Conectar(StringTable.GetString(24571));

            #region Verificar a ultima sincronia

            // Each per-type method passes a different string-table entry as the station key, so
            // every entity type reads and writes its own mark row.
            ultimaSincronia = VerificarSincronia(StringTable.GetString(24630));

            #endregion

            #region Seleciona os produtos a serem enviados

            // Ge (>=) rather than Gt means the record whose Id equals the saved high mark is
            // selected again on every run, so the last product sent is always resent and this
            // branch never returns 0 after a first successful send.
            produtos = HibernateSession.Current.CreateCriteria<Produto>().Add(
                Restrictions.Ge("Id", ultimaSincronia.UltimoValor)).List<Produto>();

            #endregion

            #region Enviar os ptodutos para a nuvem caso não exisite registros não executa nada

            //caso não exista nada
            if (produtos.Count == 0)
            {
                return 0;
            }
            else
            {
                // op comes from the click handler, which has already called Sincronizar on it, so
                // within this form it is non-null here; a null op would return 0 without touching
                // the mark.
                if (op != null)
                {
                    //monta array de objetos Produto
                    produtosSincronizadosNoServidor =
                        produtos.Select(
                            (Produto entidade) =>
                            new MobileProduto()
                                {
                                    CodigoInterno = entidade.Codigo,
                                    Descricao = entidade.Descricao,
                                    CodigoBarras = entidade.CodigoBarra,
                                    Ncm = entidade.NCM,
                                    ValorVenda = entidade.ValorVenda,
                                    Estoque = entidade.Estoque
                                }).OfType<MobileProduto>().ToArray();

                    // The senha argument is the Cargo value from the login reply, not the
                    // configured mobile password.
                    retorno = op.EnviarProdutos(
                        AppInfo.Configuracao.GuidAutenticacao, senha,
                        produtosSincronizadosNoServidor);
                    // When Sucesso is false, the mark keeps its old value and nothing is flushed,
                    // so the same products are selected again on the next click.
                    if (retorno.Sucesso)
                    {
                        // atuliza a ultima sincronia
                        ultimaSincronia.UltimoValor = produtos.Max((Produto entidade) => entidade.Codigo);
                        // SaveOrUpdate inserts the new Sincronizacao that VerificarSincronia built
                        // when the station had no stored mark, and updates a stored one.
                        HibernateSession.Current.SaveOrUpdate(ultimaSincronia);
                        HibernateSession.Current.Flush();
                    }
                    else
                    {
                        throw new Exception(retorno.Erro);
                    }

                    // The count includes the boundary record that the inclusive query resends, so
                    // it can exceed the number of new products.
                    return produtosSincronizadosNoServidor.Length;
                }
                else
                {
                    return 0;
                }
            }

            #endregion
        }

        /// <summary>
        /// Sincroniza todos os titulos com servidor evitando duplicidades e caso não possua cria objeto novo
        /// </summary>
        /// <param name="op"></param>
        /// <param name="senha"></param>
        /// <returns></returns>
        private int SincronizarTodosTitulos(SincronizacaoClient op, string senha)
        {
            /*
             * Pega todos os titulos no banco
             */
            Sincronizacao ultimaSincronia = null;
            // Titles use Id both in the Ge query and as the new mark, so the stored value and the
            // filter refer to the same column.
            IList<Titulo> titulos = null;
            MobileTitulo[] titulosSincronizadosNoServidor = null;
            RetornoOperacao retorno = null;

            MobileDb.Conectar(StringTable.GetString(24690));

            #region Verificar a ultima sincronia

            ultimaSincronia = VerificarSincronia(StringTable.GetString(24747));

            #endregion

            #region Seleciona os titulos a serem enviados

            // Worked example: a stored mark of 12 with title Ids 10, 12 and 15 selects 12 and 15.
            // After a successful send the mark becomes 15.
            titulos = HibernateSession.Current.CreateCriteria<Titulo>().Add(Restrictions.Ge("Id", ultimaSincronia.UltimoValor)).List<Titulo>();

            #endregion

            #region Enviar os titulos para a nuvem caso não exisite registros não executa nada

            //caso não exista nada
            if (titulos.Count == 0)
            {
                return 0;
            }
            else
            //caso exista titulos faz a conversão e envia para a nuvem
            {
                // A null op yields 0 and leaves the mark unchanged, the same as an empty query.
                if (op != null)
                {
                    //monta array de objetos Titulos
                    titulosSincronizadosNoServidor =
                       titulos.Select(
                           entidade =>
                           new MobileTitulo()
                               {
                                   CodigoInterno = entidade.Id,
                                   Descricao = entidade.Descricao,
                                   Valor = 0
                               }).OfType<MobileTitulo>().ToArray();

                    retorno = op.EnviarTitulos(
                        AppInfo.Configuracao.GuidAutenticacao, senha,
                        titulosSincronizadosNoServidor);
                    // A failed reply throws with the service's error text, which the click handler
                    // shows to the user; the mark is not advanced.
                    if (retorno.Sucesso)
                    {
                        // atuliza a ultima sincronia
                        ultimaSincronia.UltimoValor = titulos.Max((Titulo entidade) => entidade.Id);
                        HibernateSession.Current.SaveOrUpdate(ultimaSincronia);
                        HibernateSession.Current.Flush();
                    }
                    else
                    {
                        throw new Exception(retorno.Erro);
                    }

                    return titulosSincronizadosNoServidor.Length;
                }
                else
                {
                    return 0;
                }
            }

            #endregion
        }

        /// <summary>
        /// Sincroniza todos os planoPagamentos com servidor evitando duplicidades e caso não possua cria objeto novo
        /// </summary>
        /// <param name="op"></param>
        /// <param name="senha"></param>
        /// <returns></returns>
        private int SincronizarTodosPlanoPagamentos(SincronizacaoClient op, string senha)
        {
            Sincronizacao ultimaSincronia = null;
            IList<PlanoPagamento> planoPagamentos = null;
            MobilePlanoPagamento[] planoPagamentosSincronizadosNoServidor = null;
            RetornoOperacao retorno = null;

            // Payment plans follow the same select, map, send and mark steps as titles, keyed by
            // Id.
            MobileDb.Conectar(StringTable.GetString(24760));

            #region Verificar a ultima sincronia

            ultimaSincronia = VerificarSincronia(StringTable.GetString(24843));

            #endregion

            #region Seleciona os plano pagamentos a serem enviados

            // All plans with Id at or above the stored mark are loaded, with no other filter.
            planoPagamentos = HibernateSession.Current.CreateCriteria<PlanoPagamento>().Add(Restrictions.Ge("Id", ultimaSincronia.UltimoValor)).List<PlanoPagamento>();

            #endregion

            #region Enviar os plano pagamentos para a nuvem caso não exisite registros não executa nada

            //caso não exista nada
            if (planoPagamentos.Count == 0)
            {
                return 0;
            }
            else
            //caso exista plano pagamentos faz a conversão e envia para a nuvem
            {
                // A null op gives 0 without sending and without saving the mark.
                if (op != null)
                {
                    //monta array de objetos PlanoPagamento
                    planoPagamentosSincronizadosNoServidor =
                        planoPagamentos.Select(
                            entidade =>
                            new MobilePlanoPagamento()
                                {
                                    CodigoInterno = entidade.Id,
                                    Descricao = entidade.Descricao,
                                    QuantidadeParcela = entidade.QuantidadeParcelas,
                                    IntervaloParcela = entidade.IntervaloDias,
                                    DescontoFormaPagamento = 0,
                                    AcrescimoFormaPagamento = 0,
                                    FormaPagamento = entidade.Titulo != null ? (TipoTituloEnum)(int)entidade.Titulo.TipoTitulo : default(TipoTituloEnum)
                                }).OfType<MobilePlanoPagamento>().ToArray();

                    // Sends the mapped plans; QuantidadeParcela and IntervaloParcela copy the
                    // entity's installment count and day interval, while discount and surcharge
                    // are sent as 0.
                    retorno = op.EnviarPlanoPagamentos(
                        AppInfo.Configuracao.GuidAutenticacao, senha,
                        planoPagamentosSincronizadosNoServidor);
                    if (retorno.Sucesso)
                    {
                        // atuliza a ultima sincronia
                        ultimaSincronia.UltimoValor = planoPagamentos.Max((PlanoPagamento entidade) => entidade.Id);
                        HibernateSession.Current.SaveOrUpdate(ultimaSincronia);
                        HibernateSession.Current.Flush();
                    }
                    else
                    {
                        throw new Exception(retorno.Erro);
                    }

                    return planoPagamentosSincronizadosNoServidor.Length;
                }
                else
                {
                    return 0;
                }
            }

            #endregion
        }

        /// <summary>
        /// Sincroniza todos os clientes com servidor evitando duplicidades e caso não possua cria objeto novo
        /// </summary>
        /// <param name="op"></param>
        /// <param name="senha"></param>
        /// <returns></returns>
        private int SincronizarTodosClientes(SincronizacaoClient op, string senha)
        {
            Sincronizacao ultimaSincronia = null;
            IList<Correntista> clientes = null;
            MobileCliente[] clientesSincronizadosNoServidor = null;
            RetornoOperacao retorno = null;

            // Only customers advance this mark: the query filters on Cliente == true, so
            // Correntista rows with Cliente false are never sent and never affect the stored
            // value.
            MobileDb.Conectar(StringTable.GetString(24874));

            #region Verificar a ultima sincronia

            ultimaSincronia = VerificarSincronia(StringTable.GetString(24933));

            #endregion

            #region Seleciona os clientes a serem enviados

            // Both restrictions are ANDed: a Correntista with a high Id but Cliente false is
            // skipped and does not raise the mark.
            clientes = HibernateSession.Current.CreateCriteria<Correntista>().Add(Restrictions.Eq("Cliente", true)
                ).Add(Restrictions.Ge("Id", ultimaSincronia.UltimoValor)).List<Correntista>();

            #endregion

            #region Enviar os clientes para a nuvem caso não exisite registros não executa nada

            //caso não exista nada
            if (clientes.Count == 0)
            {
                return 0;
            }
            else
            //caso exista clientes faz a conversão e envia para a nuvem
            {
                // As in the other methods, a null op returns 0 and leaves the mark untouched.
                if (op != null)
                {
                    //monta array de objetos Cliente
                    clientesSincronizadosNoServidor =
                        clientes.Select(
                            entidade =>
                            new MobileCliente()
                                {
                                    CodigoInterno = entidade.Id,
                                    Descricao = entidade.Nome,
                                    TipoPessoa = entidade.TipoPessoa,
                                    CpfCnpj = entidade.CPF_CNPJ,
                                    RgIe = entidade.RG_IE,
                                    Nome = entidade.Nome,
                                    NomeFantasia = entidade.NomeFantasia,
                                    Bloqueado = entidade.Inativo,
                                    Suframa = null, // o Correntista não guarda SUFRAMA, órgão público nem motivo de bloqueio
                                    OrgaoPublico = false,
                                    ObservacaoBloqueio = null,
                                    Email = entidade.Email ?? ""
                                }).OfType<MobileCliente>().ToArray();

                    // Nome fills both Descricao and Nome, and a null Email is sent as an empty
                    // string.
                    retorno = op.EnviarClientes(
                        AppInfo.Configuracao.GuidAutenticacao, senha,
                        clientesSincronizadosNoServidor);
                    if (retorno.Sucesso)
                    {
                        // atuliza a ultima sincronia
                        ultimaSincronia.UltimoValor = clientes.Max((Correntista entidade) => entidade.Id);
                        HibernateSession.Current.SaveOrUpdate(ultimaSincronia);
                        HibernateSession.Current.Flush();
                    }
                    else
                    {
                        throw new Exception(retorno.Erro);
                    }

                    return clientesSincronizadosNoServidor.Length;
                }
                else
                {
                    return 0;
                }
            }

            #endregion
        }

        /// <summary>
        /// Evento para iniciar a sincronização quando clicar no botão "btnSincronizar"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            SincronizacaoClient op = null;
            RetornoOperacao erroServicoWeb = null;
            int produtosSincronizados = 0;
            int titulosSincronizados = 0;
            int planoPagamentosSincronizados = 0;
            int clientesSincronizados = 0;

            // Opened once before the try block; both the success path and the catch call
            // Desconectar, so every handled outcome closes it.
            MobileDb.Conectar(null, StringTable.GetString(24948));

            try
            {
                // Clearing the session makes every query in this run read rows from the database
                // instead of returning entities cached by the same session from earlier clicks.
                HibernateSession.Current.Clear();

                op = MobileServico.AbrirServico();
                // Authenticates with the configured GUID, a string-table value and the configured
                // mobile user and password. The returned RetornoOperacao both reports success and
                // carries the Cargo value used for every send below.
                erroServicoWeb = op.Sincronizar(
                    AppInfo.Configuracao.GuidAutenticacao, StringTable.GetString(25011), AppInfo.Configuracao.MobileUsuario, AppInfo.Configuracao.MobileSenha);

                // A null reply is turned into a "Servidor sem resposta" exception below.
                if (erroServicoWeb != null)
                {
                    // An unsuccessful login throws before any entity is queried or sent, so no
                    // mark changes.
                    if (!erroServicoWeb.Sucesso)
                    {
                        throw new Exception(erroServicoWeb.Erro);
                    }

                    // sincroniza Produtos                        
                    produtosSincronizados = SincronizarTodosProdutos(op, erroServicoWeb.Cargo);
                    // sincroniza Clientes
                    clientesSincronizados = SincronizarTodosClientes(op, erroServicoWeb.Cargo);
                    // sincroniza Titulos
                    titulosSincronizados = SincronizarTodosTitulos(op, erroServicoWeb.Cargo);
                    // sincroniza Plano Pagametos                        
                    planoPagamentosSincronizados = SincronizarTodosPlanoPagamentos(op, erroServicoWeb.Cargo);

                    // Reached only if all four sends succeed. If one throws, the later sends are
                    // skipped and the catch disconnects instead, while marks already flushed by
                    // earlier sends stay saved.
                    MobileDb.Desconectar();

                    // Placeholder indices do not follow argument order: {0} is products, {1}
                    // customers, {2} titles and {3} plans. With 3 products, 2 customers, 5 titles
                    // and 1 plan, the lines read PRODUTOS: 3, TITULOS: 5, PLANO PAGAMENTOS: 1,
                    // CLIENTES: 2.
                    string texto = string.Format("PRODUTOS: {0}" + Environment.NewLine +
                                   "TITULOS: {2}" + Environment.NewLine +
                                   "PLANO PAGAMENTOS: {3}" + Environment.NewLine +
                                   "CLIENTES: {1}",
                                   produtosSincronizados, clientesSincronizados, titulosSincronizados, planoPagamentosSincronizados);

                    Msg.Mostrar(texto, "Sincronizando", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    throw new Exception("Servidor sem resposta");
                }
            }
            catch (Exception ex)
            {
                // Catches failures from login, from any send reply and from database access,
                // closes the MobileDb connection and shows only the exception message.
                MobileDb.Desconectar();

                Msg.Mostrar(ex.Message, "Sincronizando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true and then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 300x130 layout with two 90x90 buttons. The SetChildIndex calls to 0
        /// each move a control to the front, leaving btnFechar in front, then btnSincronizar, then
        /// imgLogo.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(64, 64);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Image = Resources.Sincronizar;
            this.btnSincronizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSincronizar.Location = new System.Drawing.Point(90, 20);
            this.btnSincronizar.Name = StringTable.GetString(25428);
            this.btnSincronizar.Size = new System.Drawing.Size(90, 90);
            this.btnSincronizar.TabIndex = 0;
            this.btnSincronizar.Text = StringTable.GetString(25447);
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Image = Resources.Fechar;
            this.btnFechar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(190, 20);
            this.btnFechar.Name = StringTable.GetString(25472);
            this.btnFechar.Size = new System.Drawing.Size(90, 90);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = StringTable.GetString(25493);
            // 
            // frmMobileSincronizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnSincronizar);
            this.Name = StringTable.GetString(25520);
            this.Text = StringTable.GetString(25565);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.btnSincronizar, 0);
            this.Controls.SetChildIndex(this.btnFechar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
