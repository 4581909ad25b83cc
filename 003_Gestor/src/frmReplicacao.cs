/*
 * Replicates catalogue tables between the local database and a remote replication service, in both
 * directions, from a form with a checklist and two buttons. Sending takes each checked table in
 * turn: it reads local rows whose ID is above a stored sync position, maps them by reflection into
 * service objects, uploads them, then advances and flushes that position. Receiving asks the
 * service for records after the stored position and writes them locally in one transaction per
 * table, resolving each row's local ID and references by IDExterno. All steps share one service
 * client, a decrypted access key and a session token that is fetched only when first needed.
 * Queries and saves go through InternalHolder010.OpenSession. Both buttons walk the tables in the
 * same fixed order, with products last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
    public partial class frmReplicacao : Gestor.Padrao.JanelaSemDados
    {
        /// <summary>
        /// One client per form instance; every authentication, upload and download in this class
        /// goes through it.
        /// </summary>
        private Gestor.ReplicacaoSvc.ReplicacaoClient replicacaoClient = new Gestor.ReplicacaoSvc.ReplicacaoClient();

        /// <summary>
        /// Decrypted once, when the form is constructed, from the configured replication key, and
        /// passed as the first argument of every service call. If decryption throws, the form
        /// itself cannot be created.
        /// </summary>
        private string chaveAcesso = Cybevia.Framework.Common.Extensions.RSAExtension.Descriptografar(AppInfo.Configuracao.ChaveReplicacao);

        /// <summary>
        /// Read from the string table and sent only by Autenticar.
        /// </summary>
        private string codigoSistema = StringTable.GetString(25011);

        /// <summary>
        /// Empty means not yet authenticated. Autenticar fills it on the first successful login and
        /// nothing in this class clears it, so every later step on the same form reuses it.
        /// </summary>
        private string token = string.Empty;


        public frmReplicacao()
        {
            // Builds the checklist in a fixed index order that the click handlers address by
            // number: 0 customer, 1 tax, 2 family, 3 product, 4 product group, 5 unit, 6
            // manufacturer, 7 control replicas.
            this.InitializeComponent();
        }

        /// <summary>
        /// Replica a tabela através do código geral   
        /// </summary>
        /// <param name="nomeTabela">Nome da tabela de origem (mínusculo).</param>
        public void AtualizarCodigoGeral(string nomeTabela)
        {
            // A null CodigoGeral becomes an empty string before padding. PadLeft fills on the left
            // up to the configured width with the configured character, and leaves a code already
            // at or over that width unchanged.
            string geral = (AppInfo.Configuracao.CodigoGeral ?? "").PadLeft(IntConstants.GetIndex(16796), (char)IntConstants.GetIndex(16800));

            // Adds one sincronizacao row whose registro is the table name, a dot, then the padded
            // code, for example "produto." followed by the code. There is no lookup first, so each
            // call inserts a row.
            int linhas = InternalHolder010.OpenSession()
                .CreateSQLQuery("INSERT INTO sincronizacao (registro) VALUES (:registro)")
                .SetParameter("registro", nomeTabela + "." + geral)
                .ExecuteUpdate();
        }

        private void Autenticar()
        {
            Gestor.ReplicacaoSvc.RetornoOperacao retorno = null;
            // Only the first call on a form reaches the service. Once a token is held, the method
            // returns at once without a network call.
            if (string.IsNullOrEmpty(token))
            {
                // Sends the access key, the system code and two string-table values; the reply
                // carries either a token or a failure message.
                retorno = this.replicacaoClient.Autenticar(chaveAcesso, codigoSistema, StringTable.GetString(37748), StringTable.GetString(37759));
                if (retorno.Sucesso)
                {
                    token = retorno.Token;
                    return;
                }
                // A refused login throws the server's message. This aborts the calling step before
                // anything is uploaded or saved, and the button handler shows the message in its
                // error box.
                throw new Exception(retorno.Mensagem);
            }
        }

        /// <summary>
        /// An unsuccessful reply of a send throws the server's message, as Autenticar does, so the
        /// sync position is not moved past records the server did not take.
        /// </summary>
        private static void VerificarRetorno(Gestor.ReplicacaoSvc.RetornoOperacao retorno)
        {
            if (!retorno.Sucesso)
            {
                throw new Exception(retorno.Mensagem);
            }
        }

        private Sincronizacao ObterSincronizacao(string registro)
        {
            // SetMaxResults(1) makes UniqueResult return the first matching row instead of
            // throwing when several rows share the same Registro.
            Sincronizacao sincronizacao = InternalHolder010.OpenSession().CreateCriteria<Sincronizacao>()
                .Add(Restrictions.Eq("Registro", registro))
                .SetMaxResults(1)
                .UniqueResult<Sincronizacao>();
            // When there is no row yet, a new unsaved object at position 0 is built. The first
            // send then takes every row with ID above 0, and the first receive asks for everything
            // after 0. Nothing is saved here; send steps persist the object with SaveOrUpdate only
            // after a successful upload.
            if (sincronizacao == null)
            {
                sincronizacao = new Sincronizacao();
                sincronizacao.Registro = registro;
                sincronizacao.UltimoValor = 0;
            }
            return sincronizacao;
        }

        private long ObterIdLocal<T>(string chaveExterna)
        {
            // Finds at most one local row of type T whose IDExterno equals the given key.
            ICriteria cursor = InternalHolder010.OpenSession().CreateCriteria(typeof(T))
                .Add(Restrictions.Eq("IDExterno", chaveExterna))
                .SetMaxResults(1);
            // Projects the SQL function IDAntigo, applied to a property named in the string table
            // and to a constant, and reads the result as Int64.
            var colunas = new IProjection[]
            {
                Projections.ProjectionList().Add(Projections.SqlFunction("IDAntigo", NHibernateUtil.Int64, new IProjection[]
                {
                    Projections.Property(StringTable.GetString(11224)),
                    Projections.Constant(IntConstants.GetIndex(16836))
                }))
            };
            // FutureValue defers the query until Value is read, which happens right here, so it
            // runs as a single immediate query. Receive steps cast the result to int and assign it
            // as the entity Id before SaveOrUpdate, so this value decides which local row a
            // received record lands on.
            return cursor.SetProjection(colunas).FutureValue<long>().Value;
        }

        /// <summary>
        /// Every send step follows the same pattern: clear the session, load the sync position,
        /// select newer rows, authenticate, upload, check the reply, then advance and flush the
        /// position. The return value is the number of rows sent.
        /// </summary>
        private int EnviarGruposProduto()
        {
            AtualizarStatus("Buscando dados de sincronização");
            // Clear detaches every entity the session holds, so the following query loads rows
            // from the database rather than handing back instances cached by an earlier step.
            InternalHolder010.OpenSession().Clear();
            AtualizarCodigoGeral("unidade");
            Sincronizacao sincronizacao = ObterSincronizacao("grupoproduto");
            // Selects only IDs strictly greater than the stored position. With UltimoValor 10 and
            // local IDs 8, 11, 12 and 15, the list holds 11, 12 and 15.
            IList<GrupoProduto> grupos = InternalHolder010.OpenSession().CreateCriteria<GrupoProduto>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .List<GrupoProduto>();
            // When nothing is new, the method makes no authentication or service call and returns
            // 0.
            if (grupos.Count > 0)
            {
                Autenticar();
                // Built by hand rather than through Converter; every group is sent with the same
                // fixed Situacao constant.
                Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto[] replicacaoGrupo = grupos.Select(grupo => new Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto
                {
                    ID = grupo.Id,
                    Nome = grupo.Nome,
                    IDExterno = grupo.IDExterno,
                    Situacao = IntConstants.GetIndex(319428)
                }).ToArray();
                // The upload and VerificarRetorno both come before the position moves. A refused
                // batch therefore throws with UltimoValor still at its old value, and the same
                // rows are offered again on the next run.
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarGruposProduto(chaveAcesso, token, replicacaoGrupo);
                VerificarRetorno(retorno);
                // The position becomes the highest ID sent, 15 in the example above, so the next
                // run starts after it. Selection is by ID only, so edits to rows at or below the
                // position are not picked up by later runs.
                sincronizacao.UltimoValor = grupos.Max(grupo => grupo.Id);
                // SaveOrUpdate inserts the sync row if ObterSincronizacao just built it and
                // updates it otherwise. Flush then writes it to the database; the send steps open
                // no transaction of their own.
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            // The count returned here becomes this table's figure in the click handler's summary.
            return grupos.Count;
        }

        private int EnviarProdutos()
        {
            AtualizarStatus("Buscando dados de sincronização");
            InternalHolder010.OpenSession().Clear();
            AtualizarCodigoGeral("produto");
            // Converter maps each entity reference on a product to a property named with a
            // Replicacao suffix, holding the referenced row's IDExterno as a string.
            Sincronizacao sincronizacao = ObterSincronizacao("produto");
            IList<Produto> produtos = InternalHolder010.OpenSession().CreateCriteria<Produto>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .List<Produto>();
            if (produtos.Count > 0)
            {
                Autenticar();
                // Converter returns the destination object it was given, so OfType acts only as a
                // cast and each product yields exactly one element.
                Gestor.ReplicacaoSvc.ReplicacaoProduto[] replicacaoProduto = produtos
                    .Select(prod => Converter(prod, new Gestor.ReplicacaoSvc.ReplicacaoProduto()))
                    .OfType<Gestor.ReplicacaoSvc.ReplicacaoProduto>()
                    .ToArray();
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarProdutos(chaveAcesso, token, replicacaoProduto);
                VerificarRetorno(retorno);
                // The position moves to the highest product ID just sent, as in the group step.
                sincronizacao.UltimoValor = produtos.Max(prod => prod.Id);
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            return produtos.Count;
        }

        private int EnviarUnidades()
        {
            AtualizarStatus("Buscando dados de sincronização");
            InternalHolder010.OpenSession().Clear();
            AtualizarCodigoGeral("unidade");
            Sincronizacao sincronizacao = ObterSincronizacao("unidade");
            // Same selection rule as for groups: only unit IDs above the stored position.
            IList<Unidade> unidades = InternalHolder010.OpenSession().CreateCriteria<Unidade>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .List<Unidade>();
            if (unidades.Count > 0)
            {
                Autenticar();
                // Scalar properties are copied by matching name, and entity references become
                // IDExterno strings.
                Gestor.ReplicacaoSvc.ReplicacaoUnidade[] replicacaoUnidade = unidades
                    .Select(unidd => Converter(unidd, new Gestor.ReplicacaoSvc.ReplicacaoUnidade()))
                    .OfType<Gestor.ReplicacaoSvc.ReplicacaoUnidade>()
                    .ToArray();
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarUnidades(chaveAcesso, token, replicacaoUnidade);
                VerificarRetorno(retorno);
                sincronizacao.UltimoValor = unidades.Max(unidd => unidd.Id);
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            return unidades.Count;
        }

        private int EnviarTributos()
        {
            AtualizarStatus("Buscando dados de sincronização");
            InternalHolder010.OpenSession().Clear();
            // This step writes its sincronizacao marker row for "tributo" before reading.
            AtualizarCodigoGeral("tributo");
            Sincronizacao sincronizacao = ObterSincronizacao("tributo");
            IList<Tributo> tributos = InternalHolder010.OpenSession().CreateCriteria<Tributo>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .List<Tributo>();
            if (tributos.Count > 0)
            {
                Autenticar();
                // Mapped through Converter like units; any property without a writable twin on the
                // service type is dropped.
                Gestor.ReplicacaoSvc.ReplicacaoTributo[] replicacaoTributo = tributos
                    .Select(trib => Converter(trib, new Gestor.ReplicacaoSvc.ReplicacaoTributo()))
                    .OfType<Gestor.ReplicacaoSvc.ReplicacaoTributo>()
                    .ToArray();
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarTributos(chaveAcesso, token, replicacaoTributo);
                VerificarRetorno(retorno);
                sincronizacao.UltimoValor = tributos.Max(trib => trib.Id);
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            return tributos.Count;
        }

        private int EnviarFamilias()
        {
            AtualizarStatus("Buscando dados de sincronização");
            InternalHolder010.OpenSession().Clear();
            AtualizarCodigoGeral("familia");
            Sincronizacao sincronizacao = ObterSincronizacao("familia");
            IList<Familia> familias = InternalHolder010.OpenSession().CreateCriteria<Familia>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .List<Familia>();
            if (familias.Count > 0)
            {
                Autenticar();
                // Each family becomes one ReplicacaoFamilia; the upload is one call for the whole
                // list.
                Gestor.ReplicacaoSvc.ReplicacaoFamilia[] replicacaoFamilia = familias
                    .Select(fam => Converter(fam, new Gestor.ReplicacaoSvc.ReplicacaoFamilia()))
                    .OfType<Gestor.ReplicacaoSvc.ReplicacaoFamilia>()
                    .ToArray();
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarFamilias(chaveAcesso, token, replicacaoFamilia);
                VerificarRetorno(retorno);
                sincronizacao.UltimoValor = familias.Max(fam => fam.Id);
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            return familias.Count;
        }

        private int EnviarFabricantes()
        {
            AtualizarStatus("Buscando dados de sincronização");
            InternalHolder010.OpenSession().Clear();
            // This step calls no AtualizarCodigoGeral before reading; it goes straight to the sync
            // position.
            Sincronizacao sincronizacao = ObterSincronizacao("fabricante");
            IList<Fabricante> fabricantes = InternalHolder010.OpenSession().CreateCriteria<Fabricante>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .List<Fabricante>();
            if (fabricantes.Count > 0)
            {
                Autenticar();
                // Mapped through Converter; a name match with an incompatible type throws from
                // SetValue and aborts the step before upload.
                Gestor.ReplicacaoSvc.ReplicacaoFabricante[] replicacaoFabricante = fabricantes
                    .Select(fabr => Converter(fabr, new Gestor.ReplicacaoSvc.ReplicacaoFabricante()))
                    .OfType<Gestor.ReplicacaoSvc.ReplicacaoFabricante>()
                    .ToArray();
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarFabricantes(chaveAcesso, token, replicacaoFabricante);
                VerificarRetorno(retorno);
                sincronizacao.UltimoValor = fabricantes.Max(fabr => fabr.Id);
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            return fabricantes.Count;
        }

        private int EnviarCorrentistas()
        {
            AtualizarStatus("Buscando dados de sincronização");
            InternalHolder010.OpenSession().Clear();
            AtualizarCodigoGeral("correntista");
            Sincronizacao sincronizacao = ObterSincronizacao("correntista");
            // Only rows with IsCliente true are selected. The position then moves to the highest
            // customer ID sent.
            IList<Correntista> correntistas = InternalHolder010.OpenSession().CreateCriteria<Correntista>()
                .Add(Restrictions.Gt("ID", sincronizacao.UltimoValor))
                .Add(Restrictions.Eq("IsCliente", true))
                .List<Correntista>();
            if (correntistas.Count > 0)
            {
                Autenticar();
                Gestor.ReplicacaoSvc.ReplicacaoCorrentista[] replicacaoCorrentista = correntistas
                    .Select(corr => Converter(corr, new Gestor.ReplicacaoSvc.ReplicacaoCorrentista()))
                    .OfType<Gestor.ReplicacaoSvc.ReplicacaoCorrentista>()
                    .ToArray();
                Gestor.ReplicacaoSvc.RetornoOperacao retorno = this.replicacaoClient.EnviarCorrentistas(chaveAcesso, token, replicacaoCorrentista);
                VerificarRetorno(retorno);
                sincronizacao.UltimoValor = correntistas.Max(corr => corr.Id);
                InternalHolder010.OpenSession().SaveOrUpdate(sincronizacao);
                InternalHolder010.OpenSession().Flush();
            }
            return correntistas.Count;
        }

        private object Converter(object origem, object destino)
        {
            // Copies values by property name, using reflection, from any source object to any
            // destination object. Both directions use it: local entity to service type on send,
            // and service type to local entity on receive.
            PropertyInfo[] propsOrigem = origem.GetType().GetProperties().ToArray();
            PropertyInfo[] propsModelo = destino.GetType().GetProperties();
            // Only writable destination properties are candidates; read-only ones are never set.
            PropertyInfo[] props = propsModelo.Where(prop => prop.CanWrite).ToArray();
            Type tipoModelo = destino.GetType();
            foreach (PropertyInfo prop in propsOrigem)
            {
                string nomeProp = prop.Name;
                object valor = null;
                // BaseType checks only the direct parent, so a type that derives from Modelo or
                // ModeloSincronizacao through an intermediate class falls through to the plain
                // copy branch.
                if (prop.PropertyType.BaseType == typeof(Gestor.Modelos.ModeloSincronizacao) || prop.PropertyType.BaseType == typeof(Gestor.Modelos.Modelo))
                {
                    // A local reference is sent as its key. For example, a source property Unidade
                    // whose type derives directly from Modelo is written to UnidadeReplicacao,
                    // holding that unit's IDExterno as a string. A null reference, a missing
                    // IDExterno property or a null id leaves the value null.
                    nomeProp = string.Concat(prop.Name, "Replicacao");
                    object propReplicacaoObj = prop.GetValue(origem, null);
                    if (propReplicacaoObj != null)
                    {
                        PropertyInfo idExterno = propReplicacaoObj.GetType().GetProperty("IDExterno");
                        if (idExterno != null)
                        {
                            object id = idExterno.GetValue(propReplicacaoObj, null);
                            valor = id == null ? null : id.ToString();
                        }
                    }
                }
                else if (prop.PropertyType.BaseType == typeof(Gestor.ReplicacaoSvc.ModeloSincronizacao))
                {
                    // A nested service object is resolved to the matching local entity through
                    // ObterPorIdExterno by its IDExterno. Types not mapped there, or keys with no
                    // local row, give null.
                    object replicacaoProp = prop.GetValue(origem, null);
                    if (replicacaoProp != null)
                    {
                        PropertyInfo idExterno = replicacaoProp.GetType().GetProperty("IDExterno");
                        if (idExterno != null)
                        {
                            object id = idExterno.GetValue(replicacaoProp, null);
                            string nomeChave = id == null ? null : id.ToString();
                            valor = ObterPorIdExterno(replicacaoProp.GetType(), nomeChave);
                        }
                    }
                }
                else
                {
                    // Any other property is copied as is, with no conversion.
                    valor = prop.GetValue(origem, null);
                }
                // The value is written only when the destination has a writable property with
                // exactly the same name; other source properties are ignored. SetValue throws when
                // the value's type does not fit, and that exception ends the whole step.
                if (props.Count(p => p.Name == nomeProp) > 0)
                {
                    tipoModelo.GetProperty(nomeProp).SetValue(destino, valor, null);
                }
            }
            // Returns the same instance the caller passed in, now filled.
            return destino;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            int erroTributo = 0, erroProduto = 0, erroCorrentista = 0, erroFabricante = 0, erroUnidade = 0, erroGrupoProduto = 0, erroFamilia = 0;
            try
            {
                // A missing or empty CodigoGeral stops everything before any step runs; the catch
                // block shows the message.
                if (string.IsNullOrEmpty(AppInfo.Configuracao.CodigoGeral))
                {
                    throw new Exception("Licença inválida");
                }
                erroTributo = 0;
                erroProduto = 0;
                erroCorrentista = 0;
                erroFabricante = 0;
                erroUnidade = 0;
                erroGrupoProduto = 0;
                erroFamilia = 0;
                // The wait screen opens before the steps and is closed on both the success path
                // and the error path.
                ExibirAguarde(true);
                // Only CheckState.Checked selects a table; Unchecked or Indeterminate skips it.
                // Item 5 is the unit entry.
                if (this.chkTabelas.Items[5].CheckState == CheckState.Checked)
                {
                    erroUnidade = this.EnviarUnidades();
                }
                // Tem que vir antes do produto para evitar erro de replicação
                if (this.chkTabelas.Items[1].CheckState == CheckState.Checked)
                {
                    erroTributo = EnviarTributos();
                }
                // Tem que vir depois da unidade e do tributo para evitar erro de replicação
                if (this.chkTabelas.Items[4].CheckState == CheckState.Checked)
                {
                    erroGrupoProduto = EnviarGruposProduto();
                }
                // Manufacturers, families and customers follow, and products, at item 3, run last
                // because a product carries references to all of these.
                if (this.chkTabelas.Items[6].CheckState == CheckState.Checked)
                {
                    erroFabricante = EnviarFabricantes();
                }
                if (this.chkTabelas.Items[2].CheckState == CheckState.Checked)
                {
                    erroFamilia = EnviarFamilias();
                }
                if (this.chkTabelas.Items[0].CheckState == CheckState.Checked)
                {
                    erroCorrentista = EnviarCorrentistas();
                }
                if (this.chkTabelas.Items[3].CheckState == CheckState.Checked)
                {
                    erroProduto = EnviarProdutos();
                }
                ExibirAguarde(false);
                // Sets the progress bar to a fixed final value once the steps are done.
                DefinirProgresso(IntConstants.GetIndex(17036));
                // The counters hold the number of records each step sent. The success box
                // therefore appears only when every checked table had nothing new or nothing was
                // checked. Otherwise the string-table message is filled with the seven counts in
                // the order unit, group, tax, manufacturer, family, customer, product.
                if (erroUnidade == 0 && erroGrupoProduto == 0 && erroTributo == 0 && erroFabricante == 0 && erroFamilia == 0 && erroProduto == 0 && erroCorrentista == 0)
                {
                    DialogResult resultado = XtraMessageBox.Show("Replicação realizada com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string mensagem = string.Format(StringTable.GetString(38540), erroUnidade, erroGrupoProduto, erroTributo, erroFabricante, erroFamilia, erroCorrentista, erroProduto);
                DialogResult resultadoErro = XtraMessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining steps. Tables already processed keep their
                // advanced positions, since each one flushed on its own.
                ExibirAguarde(false);
                XtraMessageBox.Show(ex.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every receive step follows the same pattern: load the sync position, authenticate, fetch
        /// records after that position, then convert and save them in one transaction. It returns
        /// the number of records received, or 0 when the service sends none.
        /// </summary>
        private int ReceberUnidades()
        {
            InternalHolder010.OpenSession().Clear();
            DefinirMensagemAguarde("Replicando unidade");
            Sincronizacao sincronizacao = ObterSincronizacao("unidade");
            // Authentication happens before the request, even when the service ends up returning
            // nothing.
            Autenticar();
            // UltimoValor is cast to int for the service argument.
            Gestor.ReplicacaoSvc.ReplicacaoUnidade[] unidades = this.replicacaoClient.ObterUnidades(chaveAcesso, token, (int)sincronizacao.UltimoValor);
            if (unidades.Length > 0)
            {
                // One transaction covers the whole batch, so the table's records commit together
                // or not at all.
                ITransaction transaction = InternalHolder010.OpenSession().BeginTransaction();
                try
                {
                    foreach (Gestor.ReplicacaoSvc.ReplicacaoUnidade unidade in unidades)
                    {
                        // A fresh entity is filled by Converter from the service record; the
                        // converted reference returned by that call is not read further.
                        Unidade unidadeDestino = new Unidade();
                        var unidadeparserada = Converter(unidade, unidadeDestino);
                        // The local Id comes from ObterIdLocal by IDExterno and replaces whatever
                        // Converter put into Id.
                        unidadeDestino.Id = (int)this.ObterIdLocal<Unidade>(unidade.IDExterno);
                        InternalHolder010.OpenSession().SaveOrUpdate(unidadeDestino);
                    }
                    transaction.Commit();
                    // Returns the number of records the service sent, which is also the number
                    // saved.
                    return unidades.Length;
                }
                catch (Exception ex)
                {
                    // Rolls back only if the transaction is not already rolled back, then
                    // rethrows, so the click handler reports the error and skips the remaining
                    // tables.
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            return 0;
        }

        private int ReceberGruposProduto()
        {
            InternalHolder010.OpenSession().Clear();
            // Shows progress through the wait screen message, as the unit step does.
            DefinirMensagemAguarde("Replicando grupo de produto");
            Sincronizacao sincronizacao = ObterSincronizacao("grupoproduto");
            Autenticar();
            Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto[] grupos = this.replicacaoClient.ObterGruposProduto(chaveAcesso, token, (int)sincronizacao.UltimoValor);
            if (grupos.Length > 0)
            {
                ITransaction transaction = InternalHolder010.OpenSession().BeginTransaction();
                try
                {
                    foreach (Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto grupo in grupos)
                    {
                        GrupoProduto grupoDestino = new GrupoProduto();
                        var grupoparserado = Converter(grupo, grupoDestino);
                        // As with units, the local Id comes from ObterIdLocal and overrides
                        // anything Converter set.
                        grupoDestino.Id = (int)this.ObterIdLocal<GrupoProduto>(grupo.IDExterno);
                        InternalHolder010.OpenSession().SaveOrUpdate(grupoDestino);
                    }
                    transaction.Commit();
                    return grupos.Length;
                }
                catch (Exception ex)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            return 0;
        }

        private int ReceberTributos()
        {
            // Progress here goes through AtualizarStatus, and the step reads the position without
            // clearing the session first.
            AtualizarStatus("Replicando tributo");
            Sincronizacao sincronizacao = ObterSincronizacao("tributo");
            Autenticar();
            Gestor.ReplicacaoSvc.ReplicacaoTributo[] tributos = this.replicacaoClient.ObterTributos(chaveAcesso, token, (int)sincronizacao.UltimoValor);
            if (tributos.Length > 0)
            {
                ITransaction transaction = InternalHolder010.OpenSession().BeginTransaction();
                try
                {
                    foreach (Gestor.ReplicacaoSvc.ReplicacaoTributo tributo in tributos)
                    {
                        Tributo tributoDestino = new Tributo();
                        var tributoparserado = Converter(tributo, tributoDestino);
                        // Id is assigned after conversion so the IDExterno lookup decides the
                        // target row.
                        tributoDestino.Id = (int)this.ObterIdLocal<Tributo>(tributo.IDExterno);
                        InternalHolder010.OpenSession().SaveOrUpdate(tributoDestino);
                    }
                    transaction.Commit();
                    return tributos.Length;
                }
                catch (Exception ex)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            return 0;
        }

        private int ReceberFamilias()
        {
            AtualizarStatus("Replicando família");
            Sincronizacao sincronizacao = ObterSincronizacao("familia");
            Autenticar();
            // Asks only for families after the stored position; an empty reply skips the
            // transaction and returns 0.
            Gestor.ReplicacaoSvc.ReplicacaoFamilia[] familias = this.replicacaoClient.ObterFamilias(chaveAcesso, token, (int)sincronizacao.UltimoValor);
            if (familias.Length > 0)
            {
                ITransaction transaction = InternalHolder010.OpenSession().BeginTransaction();
                try
                {
                    foreach (Gestor.ReplicacaoSvc.ReplicacaoFamilia familia in familias)
                    {
                        Familia familiaDestino = new Familia();
                        var familiaparserada = Converter(familia, familiaDestino);
                        familiaDestino.Id = (int)this.ObterIdLocal<Familia>(familia.IDExterno);
                        InternalHolder010.OpenSession().SaveOrUpdate(familiaDestino);
                    }
                    transaction.Commit();
                    return familias.Length;
                }
                catch (Exception ex)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            return 0;
        }

        private int ReceberFabricantes()
        {
            AtualizarStatus("Replicando fabricante");
            Sincronizacao sincronizacao = ObterSincronizacao("fabricante");
            Autenticar();
            // Same flow as families: fetch after the position, then save inside one transaction.
            Gestor.ReplicacaoSvc.ReplicacaoFabricante[] fabricantes = this.replicacaoClient.ObterFabricantes(chaveAcesso, token, (int)sincronizacao.UltimoValor);
            if (fabricantes.Length > 0)
            {
                ITransaction transaction = InternalHolder010.OpenSession().BeginTransaction();
                try
                {
                    foreach (Gestor.ReplicacaoSvc.ReplicacaoFabricante fabricante in fabricantes)
                    {
                        Fabricante fabricanteDestino = new Fabricante();
                        var fabricanteparserado = Converter(fabricante, fabricanteDestino);
                        fabricanteDestino.Id = (int)this.ObterIdLocal<Fabricante>(fabricante.IDExterno);
                        InternalHolder010.OpenSession().SaveOrUpdate(fabricanteDestino);
                    }
                    transaction.Commit();
                    return fabricantes.Length;
                }
                catch (Exception ex)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            return 0;
        }

        private int ReceberProdutos()
        {
            AtualizarStatus("Replicando produto");
            Sincronizacao sincronizacao = ObterSincronizacao("produto");
            Autenticar();
            Gestor.ReplicacaoSvc.ReplicacaoProduto[] produtos = this.replicacaoClient.ObterProdutos(chaveAcesso, token, (int)sincronizacao.UltimoValor);
            if (produtos.Length > 0)
            {
                // The session is cleared only once products have actually arrived, right before
                // the transaction opens.
                InternalHolder010.OpenSession().Clear();
                ITransaction transaction = InternalHolder010.OpenSession().BeginTransaction();
                try
                {
                    foreach (Gestor.ReplicacaoSvc.ReplicacaoProduto produto in produtos)
                    {
                        // Updates the status with each product's description, so long batches show
                        // which record is being written.
                        AtualizarStatus(string.Format("Replicando produto '{0}'", produto.Descricao));
                        Produto produtoDestino = new Produto();
                        var produtoParserado = Converter(produto, produtoDestino);
                        // These references are set after Converter, so they replace whatever it
                        // wrote to properties of the same names. They pass local types, which
                        // ObterPorIdExterno queries only when the type derives from Modelo or
                        // ModeloSincronizacao; otherwise, or when no row has that key, the
                        // reference stays null.
                        produtoDestino.Tributo = ObterPorIdExterno(typeof(Tributo), produto.IDExternoTributo) as Tributo;
                        produtoDestino.Unidade = ObterPorIdExterno(typeof(Unidade), produto.IDExternoUnidade) as Unidade;
                        produtoDestino.GrupoProduto = ObterPorIdExterno(typeof(GrupoProduto), produto.IDExternoGrupoProduto) as GrupoProduto;
                        produtoDestino.Fabricante = ObterPorIdExterno(typeof(Fabricante), produto.IDExternoFabricante) as Fabricante;
                        produtoDestino.Familia = ObterPorIdExterno(typeof(Familia), produto.IDExternoFamilia) as Familia;
                        produtoDestino.Correntista = ObterPorIdExterno(typeof(Correntista), produto.IDExternoCorrentista) as Correntista;
                        // Id is set last, from the product's own IDExterno.
                        produtoDestino.Id = (int)this.ObterIdLocal<Produto>(produto.IDExterno);
                        InternalHolder010.OpenSession().SaveOrUpdate(produtoDestino);
                    }
                    transaction.Commit();
                    return produtos.Length;
                }
                catch (Exception ex)
                {
                    if (!transaction.WasRolledBack)
                    {
                        transaction.Rollback();
                    }
                    throw ex;
                }
            }
            return 0;
        }

        /// <summary>
        /// Maps a service replication type to its local entity type and loads the first local row
        /// with that IDExterno. Only ReplicacaoGrupoProduto, ReplicacaoTributo and
        /// ReplicacaoUnidade are mapped. A local entity type is queried directly. Any other type
        /// returns null. A key with no matching row also yields null.
        /// </summary>
        private object ObterPorIdExterno(Type tipo, string idExterno)
        {
            Type tipoModelo = null;
            if (tipo == typeof(Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto))
            {
                tipoModelo = typeof(GrupoProduto);
            }
            else if (tipo == typeof(Gestor.ReplicacaoSvc.ReplicacaoTributo))
            {
                tipoModelo = typeof(Tributo);
            }
            else if (tipo == typeof(Gestor.ReplicacaoSvc.ReplicacaoUnidade))
            {
                tipoModelo = typeof(Unidade);
            }
            else if (typeof(Gestor.Modelos.Modelo).IsAssignableFrom(tipo) || typeof(Gestor.Modelos.ModeloSincronizacao).IsAssignableFrom(tipo))
            {
                tipoModelo = tipo;
            }
            if (tipoModelo != null)
            {
                // SetMaxResults(1) makes UniqueResult return the first row rather than throw when
                // several rows share an IDExterno.
                return InternalHolder010.OpenSession().CreateCriteria(tipoModelo)
                    .Add(Restrictions.Eq("IDExterno", idExterno))
                    .SetMaxResults(1)
                    .UniqueResult();
            }
            return null;
        }

        /// <summary>
        /// Mirrors the send handler: the same license check, table order, wait screen and summary,
        /// but it calls the receive steps.
        /// </summary>
        private void btnReceber_Click(object sender, EventArgs e)
        {
            int erroTributo = 0, erroProduto = 0, erroCorrentista = 0, erroFabricante = 0, erroUnidade = 0, erroGrupoProduto = 0, erroFamilia = 0;
            try
            {
                if (string.IsNullOrEmpty(AppInfo.Configuracao.CodigoGeral))
                {
                    throw new Exception("Licença inválida");
                }
                erroTributo = 0;
                erroProduto = 0;
                erroCorrentista = 0;
                erroFabricante = 0;
                erroUnidade = 0;
                erroGrupoProduto = 0;
                erroFamilia = 0;
                ExibirAguarde(true);
                // Units come first and taxes second, so those rows exist locally before products
                // look them up by IDExterno.
                if (this.chkTabelas.Items[5].CheckState == CheckState.Checked)
                {
                    erroUnidade = this.ReceberUnidades();
                }
                if (this.chkTabelas.Items[1].CheckState == CheckState.Checked)
                {
                    erroTributo = ReceberTributos();
                }
                if (this.chkTabelas.Items[4].CheckState == CheckState.Checked)
                {
                    erroGrupoProduto = ReceberGruposProduto();
                }
                if (this.chkTabelas.Items[6].CheckState == CheckState.Checked)
                {
                    erroFabricante = ReceberFabricantes();
                }
                if (this.chkTabelas.Items[2].CheckState == CheckState.Checked)
                {
                    erroFamilia = ReceberFamilias();
                }
                if (this.chkTabelas.Items[0].CheckState == CheckState.Checked)
                {
                    // The customer entry calls no receive step. A fixed value from IntConstants
                    // goes into the customer count instead, and it takes part in the summary check
                    // and message like the real counts.
                    erroCorrentista = IntConstants.GetIndex(17256);
                }
                if (this.chkTabelas.Items[3].CheckState == CheckState.Checked)
                {
                    erroProduto = ReceberProdutos();
                }
                ExibirAguarde(false);
                DefinirProgresso(IntConstants.GetIndex(17272));
                if (erroUnidade == 0 && erroGrupoProduto == 0 && erroTributo == 0 && erroFabricante == 0 && erroFamilia == 0 && erroProduto == 0 && erroCorrentista == 0)
                {
                    DialogResult resultado = XtraMessageBox.Show("Replicação realizada com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Uses a different string-table message from the send handler, with the same
                // argument order.
                string mensagem = string.Format(StringTable.GetString(39191), erroUnidade, erroGrupoProduto, erroTributo, erroFabricante, erroFamilia, erroCorrentista, erroProduto);
                DialogResult resultadoErro = XtraMessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExibirAguarde(false);
                // Closes the wait screen before showing the error; tables already committed stay
                // committed.
                XtraMessageBox.Show(ex.Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmReplicacao_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets one list item to Checked and makes it enabled.
        /// </summary>
        private void MarcarItem(int indice)
        {
            this.chkTabelas.Items[indice].CheckState = CheckState.Checked;
            this.chkTabelas.Items[indice].Enabled = true;
        }

        /// <summary>
        /// Items 0 to 6 are created disabled and unchecked, and item 7 starts Indeterminate. Only
        /// changes to item 0, the customer entry, are handled here; every other index is ignored.
        /// </summary>
        private void chkTabelas_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {
                // When the family item is Checked at that moment, every item except the family
                // itself is checked and enabled, which also moves item 7 out of Indeterminate.
                if (this.chkTabelas.Items[2].CheckState == CheckState.Checked)
                {
                    this.MarcarItem(0);
                    this.MarcarItem(1);
                    this.MarcarItem(3);
                    this.MarcarItem(4);
                    this.MarcarItem(5);
                    this.MarcarItem(6);
                    this.MarcarItem(7);
                    return;
                }
                // Otherwise, seven items at indexes taken from IntConstants are enabled, and their
                // check states are left unchanged.
                this.chkTabelas.Items[IntConstants.GetIndex(17384)].Enabled = true;
                this.chkTabelas.Items[IntConstants.GetIndex(17392)].Enabled = true;
                this.chkTabelas.Items[IntConstants.GetIndex(17400)].Enabled = true;
                this.chkTabelas.Items[IntConstants.GetIndex(17408)].Enabled = true;
                this.chkTabelas.Items[IntConstants.GetIndex(17416)].Enabled = true;
                this.chkTabelas.Items[IntConstants.GetIndex(17424)].Enabled = true;
                this.chkTabelas.Items[IntConstants.GetIndex(17432)].Enabled = true;
            }
        }
    }
}
