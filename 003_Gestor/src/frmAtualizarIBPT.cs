/*
 * Windows form that imports a delimited tax-classification table into the database when a version
 * file announces a version newer than the one stored in the application configuration. On load,
 * the form shows the stored version and the last update date. The update button locates a folder
 * under a base path and reads a section of an INI version file. It then compares the file's
 * integer version with the configured one and, only if the file's version is higher, upserts one
 * TaxClassification per table row. All rows, the configuration change and the commit run inside
 * one transaction. Every handler logs its locals through ExceptionLogger and rethrows.
 */
namespace Gestor
{
    using DevExpress.XtraEditors;
    using Gestor.Modelos;
    using Gestor.Ferramentas;
    using NHibernate;
    using Singletons;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Form with two static captions, two value labels filled on Load, and one button that runs the
    /// whole import.
    /// </summary>
    public class frmAtualizarIBPT : Padrao.JanelaSemDados
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Filled in the Load handler with the configuration date, or a fixed text when that date
        /// compares against DateTime.MinValue.
        /// </summary>
        private Label lblData;
        private Label lblVersao;
        private SimpleButton btnAtualizar;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Builds the controls and wires the Click and Load handlers; nothing is read from the
        /// configuration until Load fires.
        /// </summary>
        public frmAtualizarIBPT()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the import synchronously on the UI thread. It reads the version file and returns
        /// quietly when the file is absent, the version entry is empty, or the file's version is
        /// not greater than the current one. Otherwise it parses each table row, finds or creates
        /// its TaxClassification, and commits everything together.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // All working values are declared up front so the outer catch can hand every one of
            // them, including partial progress, to the logger.
            string pastaIbpt = null;
            string arquivoVersao = null;
            string secao = null;
            ArquivoINI ini = null;
            string versaoTexto = null;
            int versaoArquivo = 0;
            int versaoAtual = 0;
            string arquivoTabela = null;
            object[] linhas = null;
            ITransaction transacao = null;
            int contador = 0;
            object[] itens = null;
            int indice = 0;
            string codigo = null;
            string excecao = null;
            string texto1 = null;
            string texto2 = null;
            string texto3 = null;
            decimal aliquota1 = 0M;
            decimal aliquota2 = 0M;
            decimal aliquota3 = 0M;
            decimal aliquota4 = 0M;
            ICriteria criteria = null;
            IList<TaxClassification> lista = null;
            TaxClassification classificacao = null;
            DateTime dataAtualizacao = new DateTime();
            try
            {
                pastaIbpt = Path.Combine(InstanceHolder1338.Invoke(), StringTable.GetString(167715));
                // The folder is passed to a second call only when the first check on it returns
                // false.
                if (!Holder0853.Invoke(pastaIbpt))
                {
                    SingletonHolder02511.Invoke(pastaIbpt);
                }
                SingletonHolder802.Invoke(null, StringTable.GetString(167734));
                // The version file path is the base path, the same subfolder and a file name
                // joined together.
                arquivoVersao = SelfInstanceHolder1432.Invoke(InstanceHolder1338.Invoke(), StringTable.GetString(167715), StringTable.GetString(167807));
                // When the file already exists it is passed to a call first. The file is checked
                // again after the next step, so reading only happens if it exists after both.
                if (SingletonHolder0272.Invoke(arquivoVersao))
                {
                    InstanceHolder1144.Invoke(arquivoVersao);
                }
                SentinelHolder93.Invoke(StringTable.GetString(167848), arquivoVersao);
                if (SingletonHolder0272.Invoke(arquivoVersao))
                {
                    // The INI section name is built from a fixed string plus a value taken from
                    // the configuration.
                    secao = ServiceHolder056.Invoke(StringTable.GetString(167957), SingletonHolder0322.Call(AppInfo.Configuracao));
                    ini = InstanceHolder069.Invoke(arquivoVersao);
                    versaoTexto = SingletonHolder12914.Call(ini, secao, StringTable.GetString(167968));
                    // An empty version entry ends the handler with no changes and no message.
                    if (!StringEmptyChecker.Invoke(versaoTexto))
                    {
                        versaoArquivo = IntConstants.GetIndex(92708);
                        // Both versions start from a constant and are parsed by reference. A text
                        // that fails to parse keeps whatever value the parse call leaves behind.
                        Holder39.Invoke(versaoTexto, ref versaoArquivo);
                        versaoAtual = IntConstants.GetIndex(92712);
                        Holder39.Invoke(SingletonHolder07217.Call(AppInfo.Configuracao), ref versaoAtual);
                        // Only a strictly newer file triggers the import. For example, file 5
                        // against configured 4 imports, while 4 against 4 or 3 does nothing.
                        if (versaoArquivo > versaoAtual)
                        {
                            InstanceHolder00610.Invoke(StringTable.GetString(167981));
                            // The table file name comes from another key in the same section,
                            // passed through a call together with an empty string.
                            arquivoTabela = SentinelHolder93.Invoke(SingletonHolder12914.Call(ini, secao, StringTable.GetString(168046)), "");
                            if (SingletonHolder0272.Invoke(arquivoTabela))
                            {
                                // Splits the table file on a single character; each resulting
                                // element is later cast to object[], so each one holds one row's
                                // columns.
                                linhas = SingletonHolder0032.Invoke(arquivoTabela, (char)IntConstants.GetIndex(92716));
                                transacao = InstanceHolder11010.BeginTransaction(InternalHolder010.OpenSession());
                                try
                                {
                                    // Only a non-empty row array reaches the loop, the version and
                                    // date update, the commit and the success message.
                                    if ((linhas != null) && (linhas.Length != 0))
                                    {
                                        contador = IntConstants.GetIndex(92720);
                                        itens = linhas;
                                        for (indice = IntConstants.GetIndex(92724); indice < itens.Length; indice += IntConstants.GetIndex(92780))
                                        {
                                            object[] colunas = (object[])itens[indice];
                                            // Progress pairs the running count with the total,
                                            // e.g. the third of 120 rows reports 3 and 120.
                                            contador += IntConstants.GetIndex(92728);
                                            InstanceHolder00610.Invoke(SingletonHolder03911.Invoke(StringTable.GetString(168061), contador, linhas.Length));
                                            codigo = Sentinel048.Call(colunas[IntConstants.GetIndex(92732)]);
                                            excecao = Sentinel048.Call(colunas[IntConstants.GetIndex(92736)]);
                                            texto1 = InstanceHolder11712.Invoke(Sentinel048.Call(colunas[IntConstants.GetIndex(92740)]));
                                            texto2 = Sentinel048.Call(colunas[IntConstants.GetIndex(92744)]);
                                            texto3 = Sentinel048.Call(colunas[IntConstants.GetIndex(92748)]);
                                            // Rates are reset for every row, so a parse call that
                                            // leaves its target untouched cannot carry a value
                                            // over from the previous row.
                                            aliquota1 = 0M;
                                            aliquota2 = 0M;
                                            aliquota3 = 0M;
                                            aliquota4 = 0M;
                                            // Each rate text has one string replaced by another
                                            // before the decimal parse. The column read first goes
                                            // into aliquota2 and the next into aliquota1, so
                                            // column order and field order differ.
                                            SingletonHolder00113.Invoke(InstanceHolder01311.Call(Sentinel048.Call(colunas[IntConstants.GetIndex(92752)]), StringTable.GetString(14485), StringTable.GetString(145531)), ref aliquota2);
                                            SingletonHolder00113.Invoke(InstanceHolder01311.Call(Sentinel048.Call(colunas[IntConstants.GetIndex(92756)]), StringTable.GetString(14485), StringTable.GetString(145531)), ref aliquota1);
                                            SingletonHolder00113.Invoke(InstanceHolder01311.Call(Sentinel048.Call(colunas[IntConstants.GetIndex(92760)]), StringTable.GetString(14485), StringTable.GetString(145531)), ref aliquota3);
                                            SingletonHolder00113.Invoke(InstanceHolder01311.Call(Sentinel048.Call(colunas[IntConstants.GetIndex(92764)]), StringTable.GetString(14485), StringTable.GetString(145531)), ref aliquota4);
                                            // The lookup always filters on the row's code and adds
                                            // a second filter on the exception value only when
                                            // that value is non-empty.
                                            criteria = SingletonHolder09525.Call(InternalHolder010.OpenSession().CreateCriteria<TaxClassification>(), SelfHolder004.Invoke(StringTable.GetString(168114), codigo));
                                            if (!StringEmptyChecker.Invoke(excecao))
                                            {
                                                SingletonHolder09525.Call(criteria, SelfHolder004.Invoke(StringTable.GetString(168133), excecao));
                                            }
                                            lista = Holder0067.Call(criteria, IntConstants.GetIndex(92768)).List<TaxClassification>();
                                            classificacao = null;
                                            // The first matching record is reused only when the
                                            // list count exceeds the constant; otherwise a new
                                            // TaxClassification is created, so each code/exception
                                            // pair is updated in place or inserted.
                                            if ((lista != null) && (KeenHarbor2.Call(lista) > IntConstants.GetIndex(92772)))
                                            {
                                                classificacao = ListItemGetter.Call(lista, IntConstants.GetIndex(92776));
                                            }
                                            if (classificacao == null)
                                            {
                                                classificacao = InstanceHolder0967.Invoke();
                                            }
                                            // Every field is overwritten from the row, including
                                            // empty texts and zero rates, so values already on an
                                            // existing record are not kept.
                                            StaticHolder0322.Call(classificacao, codigo);
                                            StaticHolder1024.Call(classificacao, excecao);
                                            SelfInstanceHolder088.Call(classificacao, texto1);
                                            SingletonHolder10511.Call(classificacao, aliquota1);
                                            InstanceHolder11614.Call(classificacao, aliquota2);
                                            SelfTypedHolder111.Call(classificacao, aliquota3);
                                            InstanceHolder1226.Call(classificacao, aliquota4);
                                            SingletonHolder07624.Call(classificacao, texto3);
                                            Holder0024.Call(classificacao, texto2);
                                            // The record is passed with the session to a call
                                            // before the next row is read; nothing is committed
                                            // until after the loop.
                                            SingletonHolder933.Call(InternalHolder010.OpenSession(), classificacao);
                                        }
                                        // The configuration receives a value derived from the
                                        // imported file's version and a date from another call,
                                        // and is then saved with the same session.
                                        SelfTypedHolder007.Call(AppInfo.Configuracao, SingletonHolder12921.Invoke(ref versaoArquivo));
                                        Configuracao configuracao = AppInfo.Configuracao;
                                        dataAtualizacao = SingletonHolder0365.Invoke();
                                        SingletonHolder1327.Call(configuracao, SingletonHolder11910.Invoke(ref dataAtualizacao));
                                        SingletonHolder933.Call(InternalHolder010.OpenSession(), AppInfo.Configuracao);
                                        SingletonHolder03824.Call(Sentinel098.Call(InternalHolder010.OpenSession(), StringTable.GetString(168148)));
                                        // The commit comes after every row and the configuration
                                        // save, so rows and version change become durable
                                        // together.
                                        SingletonHolder11818.CommitTransaction(transacao);
                                        Holder0446.Invoke();
                                        // The success message includes the version number that was
                                        // imported.
                                        SingletonHolder14520.Invoke(SingletonHolder09215.Invoke(StringTable.GetString(168474), versaoArquivo), StringTable.GetString(168579), (MessageBoxButtons)IntConstants.GetIndex(92784), (MessageBoxIcon)IntConstants.GetIndex(92788));
                                    }
                                }
                                catch (Exception)
                                {
                                    if (!Holder1083.IsTransactionActive(transacao))
                                    {
                                        TransactionRollbacker.RollbackTransaction(transacao);
                                    }
                                    // Rethrows so the outer catch can log the full state and the
                                    // caller still sees the failure.
                                    throw;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                // Packs the form, event arguments and every local variable into one array for the
                // logger, then rethrows the original exception unchanged.
                object[] dados = new object[IntConstants.GetIndex(92792)];
                dados[IntConstants.GetIndex(92796)] = this;
                dados[IntConstants.GetIndex(92800)] = sender;
                dados[IntConstants.GetIndex(92804)] = e;
                dados[IntConstants.GetIndex(92808)] = pastaIbpt;
                dados[IntConstants.GetIndex(92812)] = arquivoVersao;
                dados[IntConstants.GetIndex(92816)] = secao;
                dados[IntConstants.GetIndex(92820)] = ini;
                dados[IntConstants.GetIndex(92824)] = versaoTexto;
                dados[IntConstants.GetIndex(92828)] = versaoArquivo;
                dados[IntConstants.GetIndex(92832)] = versaoAtual;
                dados[IntConstants.GetIndex(92836)] = arquivoTabela;
                dados[IntConstants.GetIndex(92840)] = linhas;
                dados[IntConstants.GetIndex(92844)] = transacao;
                dados[IntConstants.GetIndex(92848)] = contador;
                dados[IntConstants.GetIndex(92852)] = itens;
                dados[IntConstants.GetIndex(92856)] = indice;
                dados[IntConstants.GetIndex(92860)] = codigo;
                dados[IntConstants.GetIndex(92864)] = excecao;
                dados[IntConstants.GetIndex(92868)] = texto1;
                dados[IntConstants.GetIndex(92872)] = texto2;
                dados[IntConstants.GetIndex(92876)] = texto3;
                dados[IntConstants.GetIndex(92880)] = aliquota1;
                dados[IntConstants.GetIndex(92884)] = aliquota2;
                dados[IntConstants.GetIndex(92888)] = aliquota3;
                dados[IntConstants.GetIndex(92892)] = aliquota4;
                dados[IntConstants.GetIndex(92896)] = criteria;
                dados[IntConstants.GetIndex(92900)] = lista;
                dados[IntConstants.GetIndex(92904)] = classificacao;
                dados[IntConstants.GetIndex(92908)] = dataAtualizacao;
                ExceptionLogger.LogHandlerError(erro, dados);
                throw;
            }
        }

        /// <summary>
        /// Shows the stored version and last update date. A null version becomes an empty label,
        /// and a date that matches the MinValue comparison shows a fixed text instead.
        /// </summary>
        private void frmAtualizarIBPT_Load(object sender, EventArgs e)
        {
            DateTime data = new DateTime();
            try
            {
                Label labelVersao = this.lblVersao;
                string versao;
                if (SingletonHolder07217.Call(AppInfo.Configuracao) == null)
                {
                    versao = "";
                }
                else
                {
                    versao = SingletonHolder07217.Call(AppInfo.Configuracao);
                }
                labelVersao.Text = versao;
                Label labelData = this.lblData;
                string textoData;
                if (!SingletonHolder13721.Invoke(ConfigurationDateGetter.Call(AppInfo.Configuracao), DateTime.MinValue))
                {
                    data = ConfigurationDateGetter.Call(AppInfo.Configuracao);
                    textoData = SingletonHolder10715.Invoke(ref data);
                }
                else
                {
                    textoData = StringTable.GetString(168626);
                }
                labelData.Text = textoData;
            }
            catch (Exception erro)
            {
                // Logs the form, event arguments and the date read so far, then rethrows.
                ExceptionLogger.LogExecuteException(erro, this, sender, e, data);
                throw;
            }
        }

        /// <summary>
        /// Releases the component container before the base form, logging and rethrowing any
        /// exception raised during disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogSetterError(erro, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Creates the labels and button, sets their layout, adds them to the form, and subscribes
        /// the Click and Load handlers. Any exception is logged and rethrown.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.label1 = new Label();
                this.label2 = new Label();
                this.lblData = new Label();
                this.lblVersao = new Label();
                this.btnAtualizar = new SimpleButton();
                this.SuspendLayout();
                this.label1.AutoSize = IntConstants.GetIndex(92912) != 0;
                this.label1.Location = new Point(IntConstants.GetIndex(92916), IntConstants.GetIndex(92920));
                this.label1.Name = StringTable.GetString(4643);
                this.label1.Size = new Size(IntConstants.GetIndex(92924), IntConstants.GetIndex(92928));
                this.label1.TabIndex = IntConstants.GetIndex(92932);
                this.label1.Text = StringTable.GetString(168637);
                this.label2.AutoSize = IntConstants.GetIndex(92936) != 0;
                this.label2.Location = new Point(IntConstants.GetIndex(92940), IntConstants.GetIndex(92944));
                this.label2.Name = StringTable.GetString(10122);
                this.label2.Size = new Size(IntConstants.GetIndex(92948), IntConstants.GetIndex(92952));
                this.label2.TabIndex = IntConstants.GetIndex(92956);
                this.label2.Text = StringTable.GetString(168664);
                this.lblData.AutoSize = IntConstants.GetIndex(92960) != 0;
                this.lblData.Location = new Point(IntConstants.GetIndex(92964), IntConstants.GetIndex(92968));
                this.lblData.Name = StringTable.GetString(168703);
                this.lblData.Size = new Size(IntConstants.GetIndex(92972), IntConstants.GetIndex(92976));
                this.lblData.TabIndex = IntConstants.GetIndex(92980);
                this.lblData.Text = StringTable.GetString(7009);
                this.lblVersao.AutoSize = IntConstants.GetIndex(92984) != 0;
                this.lblVersao.Location = new Point(IntConstants.GetIndex(92988), IntConstants.GetIndex(92992));
                this.lblVersao.Name = StringTable.GetString(168744);
                this.lblVersao.Size = new Size(IntConstants.GetIndex(92996), IntConstants.GetIndex(93000));
                this.lblVersao.TabIndex = IntConstants.GetIndex(93004);
                this.lblVersao.Text = StringTable.GetString(7009);
                this.btnAtualizar.Location = new Point(IntConstants.GetIndex(93008), IntConstants.GetIndex(93012));
                this.btnAtualizar.Name = StringTable.GetString(109127);
                this.btnAtualizar.Size = new Size(IntConstants.GetIndex(93016), IntConstants.GetIndex(93020));
                this.btnAtualizar.TabIndex = IntConstants.GetIndex(93024);
                this.btnAtualizar.Text = StringTable.GetString(168773);
                this.btnAtualizar.Click += new EventHandler(this.btnAtualizar_Click);
                this.AutoScaleDimensions = new SizeF(IntConstants.GetFloat(93028), IntConstants.GetFloat(93032));
                this.ClientSize = new Size(IntConstants.GetIndex(93036), IntConstants.GetIndex(93040));
                this.Controls.Add(this.btnAtualizar);
                this.Controls.Add(this.lblVersao);
                this.Controls.Add(this.lblData);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.label1);
                this.Name = StringTable.GetString(168818);
                this.Text = StringTable.GetString(168851);
                this.Load += new EventHandler(this.frmAtualizarIBPT_Load);
                this.Controls.SetChildIndex(this.label1, IntConstants.GetIndex(93044));
                this.Controls.SetChildIndex(this.label2, IntConstants.GetIndex(93048));
                this.Controls.SetChildIndex(this.lblData, IntConstants.GetIndex(93052));
                this.Controls.SetChildIndex(this.lblVersao, IntConstants.GetIndex(93056));
                this.Controls.SetChildIndex(this.btnAtualizar, IntConstants.GetIndex(93060));
                this.ResumeLayout(IntConstants.GetIndex(93064) != 0);
                this.PerformLayout();
            }
            catch (Exception erro)
            {
                ExceptionLogger.LogGetterError(erro, this);
                throw;
            }
        }
    }
}
