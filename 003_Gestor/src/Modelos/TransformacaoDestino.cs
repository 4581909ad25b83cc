/*
 * Models one destination line of a production transformation: a target product, its programmed and
 * produced quantities, and the source items that feed it. The product is either loaded lazily from
 * ProdutoDestinoID or assigned whole, which copies its id, description, unit and stock into flat
 * fields. SalvarDAO chooses insert or update by Id. ListaTransfOrigem reads source rows and builds
 * each one through Fill, linked back to this destination. Alias properties expose the same stored
 * values under other names.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public class TransformacaoDestino : Modelo
    {
        /// <summary>
        /// Cache for ProdutoDestino; once it is filled, later changes to ProdutoDestinoID do not
        /// reload it.
        /// </summary>
        private Produto _ProdutoDestino;

        /// <summary>
        /// Starting with an empty list lets Origens, Origem and Calcular work before anything is
        /// loaded.
        /// </summary>
        public TransformacaoDestino()
        {
            this.OrigemTransformacao = new List<TransformacaoOrigem>();
        }
        #region Propriedadas Principais
        public virtual Transformacao Transformacao { get; set; }
        public virtual Produto ProdutoDestino
        {
            get
            {
                // Loads only when nothing is cached and the id is above zero; with id 0 the getter
                // returns null.
                if (_ProdutoDestino == null)
                {
                    if (this.ProdutoDestinoID > 0)
                        _ProdutoDestino = SessionFactory.GetSession().Get<Produto>(this.ProdutoDestinoID);
                }
                return _ProdutoDestino;
            }
            set
            {
                // The setter expects a non-null product with a Unidade, since it reads both to
                // fill the flat fields.
                _ProdutoDestino = value;
                this.ProdutoDestinoID = _ProdutoDestino.Id;
                this.ProdutoDestinoDescricao = _ProdutoDestino.Descricao;
                this.ProdutoDestinoUnidade = _ProdutoDestino.Unidade.Sigla;
                // Stock is copied at assignment time, so QtdeEstoqueAtualProduto is a snapshot
                // that Inserir and Atualizar save.
                this.QtdeEstoqueAtualProduto = _ProdutoDestino.Estoque;
            }
        }
        public virtual decimal QtdeProgramada { get; set; }
        public virtual decimal QtdeProduzida { get; set; }
        public virtual IList<TransformacaoOrigem> OrigemTransformacao { get; set; }
        public virtual string UnidadeProdutoDestino
        {
            get
            {
                // Reading ProdutoDestino here may trigger the lazy load; with no product or no
                // unit the result is an empty string.
                if (this.ProdutoDestino != null )
                {
                    if (this.ProdutoDestino != null && this.ProdutoDestino.Unidade != null)
                    {
                        return this.ProdutoDestino.Unidade.Sigla;
                    }
                }
                return String.Empty;
            }
        }
        public virtual decimal QtdeEstoqueAtualProduto { get; set; }

        #endregion
        #region Override
        public override string ToString()
        {
            return "{TransformacaoDestino}";
        }
        #endregion
        #region Propriedadas Extras
        public virtual int ProdutoDestinoID { get; set; }
        public virtual string ProdutoDestinoDescricao { get; set; }
        public virtual string ProdutoDestinoUnidade { get; set; }
        #endregion
        #region Re Preenche Informações com base nos atributos
        /// <summary>
        /// Builds one source item from the current row of the join in ListaTransfOrigem, reading
        /// columns by name, so these names must match that query.
        /// </summary>
        private TransformacaoOrigem Fill(MySqlDataReader oReader)
        {
            TransformacaoOrigem reg = new TransformacaoOrigem();
            reg.Id = Convert.ToInt32(oReader["ID"]);
            reg.Quantidade = Convert.ToDecimal(oReader["Quantidade"]);
            reg.PerdaPrevista = Convert.ToDecimal(oReader["PerdaPrevista"]);
            reg.PerdaFinal = Convert.ToDecimal(oReader["PerdaFinal"]);
            reg.QuantidadeUtilizada = Convert.ToDecimal(oReader["QuantidadeUtilizada"]);
            reg.TransformacaoDestino = this;
            reg.Status = Convert.ToInt32(oReader["Status"]);
            // Any stored value other than 1, for example 0 or 2, becomes false.
            reg.Processado = Convert.ToInt32(oReader["Processado"]) == 1;
            reg.QtdeEstoqueAtualProduto = Convert.ToDecimal(oReader["QtdeEstoqueAtualProduto"]);
            reg.ProdutoOrigemID = Convert.ToInt32(oReader["ProdutoOrigemID"]);
            reg.ProdutoOrigemDescricao = oReader["ProdutoOrigemDescricao"].ToString();
            reg.ProdutoOrigemUnidade = oReader["ProdutoOrigemUnidade"].ToString();

            return reg;
        }
        #endregion
        #region DAO
        /// <summary>
        /// Id 0 means the row is not yet stored: the first call inserts and sets Id, so the next
        /// call updates that same row.
        /// </summary>
        public virtual void SalvarDAO()
        {
            if (this.Id == 0)
                Inserir();
            else
                Atualizar();
        }
        private void Inserir()
        {
            MySqlCommand com = null;
            try
            {
                com = SessionFactory.CreateCommandTransacao();
                com.CommandText = "INSERT INTO transformacaodestino (Transformacao, ProdutoDestinoID, QtdeProgramada , QtdeProduzida , QtdeEstoqueAtualProduto) " +
                                "VALUES (@Transformacao, @ProdutoDestinoID, @QtdeProgramada , @QtdeProduzida , @QtdeEstoqueAtualProduto);";

                // A missing transformation or product is written as NULL instead of failing;
                // reading ProdutoDestino may first load it from ProdutoDestinoID.
                com.Parameters.AddWithValue("@Transformacao", this.Transformacao == null ? null : (int?)this.Transformacao.Id);
                com.Parameters.AddWithValue("@ProdutoDestinoID", this.ProdutoDestino == null ? null : (int?)this.ProdutoDestino.Id);
                com.Parameters.AddWithValue("@QtdeProgramada", this.QtdeProgramada);
                com.Parameters.AddWithValue("@QtdeProduzida", this.QtdeProduzida);
                com.Parameters.AddWithValue("@QtdeEstoqueAtualProduto", this.QtdeEstoqueAtualProduto);
                // Zero affected rows is raised as an exception, and Id then stays 0.
                if (com.ExecuteNonQuery() == 0)
                    throw new Exception("Erro ao inserir TransformacaoDestino");

                // Storing the generated key sends later SalvarDAO calls to Atualizar.
                this.Id = (int)com.LastInsertedId;
            }
            finally
            {
                if (com != null)
                    com.Dispose();
            }
        }
        private void Atualizar()
        {
            MySqlCommand com = null;
            try
            {
                com = SessionFactory.CreateCommandTransacao();
                com.CommandText = "UPDATE transformacaodestino " +
                                " SET Transformacao = @Transformacao, " +
                                " ProdutoDestinoID = @ProdutoDestinoID, " +
                                " QtdeProgramada = @QtdeProgramada, " +
                                " QtdeProduzida = @QtdeProduzida, " +
                                " QtdeEstoqueAtualProduto = @QtdeEstoqueAtualProduto " +
                                " WHERE ID = @ID;";

                com.Parameters.AddWithValue("@ID", this.Id);
                // Unlike Inserir, this dereferences Transformacao directly, so it must be set, and
                // the product comes from ProdutoDestinoID rather than the cached object.
                com.Parameters.AddWithValue("@Transformacao", this.Transformacao.Id);
                com.Parameters.AddWithValue("@ProdutoDestinoID", this.ProdutoDestinoID);
                com.Parameters.AddWithValue("@QtdeProgramada", this.QtdeProgramada);
                com.Parameters.AddWithValue("@QtdeProduzida", this.QtdeProduzida);
                com.Parameters.AddWithValue("@QtdeEstoqueAtualProduto", this.QtdeEstoqueAtualProduto);

                // An update that matches no row, such as an Id missing from the table, ends in an
                // exception.
                if (com.ExecuteNonQuery() == 0)
                    throw new Exception("Erro ao atualizar TransformacaoDestino");
            }
            finally
            {
                if (com != null)
                    com.Dispose();
            }

        }
        #endregion
        #region Listados
        /// <summary>
        /// Returns a new list on each call without assigning it to OrigemTransformacao, so the
        /// caller decides whether to keep it.
        /// </summary>
        public virtual IList<TransformacaoOrigem> ListaTransfOrigem()
        {
            IList<TransformacaoOrigem> list = new List<TransformacaoOrigem>();
            MySqlCommand scm = null;
            MySqlDataReader dr = null;
            try
            {

                scm = SessionFactory.CreateCommandTransacao();
                // The aliases supply the fields Fill reads as ProdutoOrigemDescricao and
                // ProdutoOrigemUnidade; the inner joins drop source rows whose product or unit is
                // missing.
                scm.CommandText = "SELECT *, P.Descricao AS ProdutoOrigemDescricao, UC.TipoUnidadeAbreviado AS ProdutoOrigemUnidade FROM transformacaoorigem AS TO1 " +
                    " INNER JOIN produto AS P ON P.ID = TO1.ProdutoOrigemID " +
                    " INNER JOIN tipounidade AS UC ON UC.ID = P.Unidade " +
                    " WHERE TransformacaoDestino = @ID";
                scm.Parameters.AddWithValue("@ID", this.Id);
                dr = scm.ExecuteReader();
                while (dr.Read())
                {
                    list.Add(Fill(dr));
                }

                // The finally block still runs after this return, disposing the reader before the
                // command.
                return list;
            }
            finally
            {
                if (dr != null)
                    dr.Dispose();
                if (scm != null)
                    scm.Dispose();
            }
        }
        #endregion

        #region Campos lidos pela Transformacao
        /// <summary>
        /// These members share storage with the main properties: setting QuantidadeProgramada
        /// changes QtdeProgramada, and Origens is the same list object as OrigemTransformacao.
        /// </summary>
        public virtual IList<TransformacaoOrigem> Origens { get { return OrigemTransformacao; } set { OrigemTransformacao = value; } }
        public virtual decimal QuantidadeProgramada { get { return QtdeProgramada; } set { QtdeProgramada = value; } }
        public virtual decimal QuantidadeProduzida { get { return QtdeProduzida; } set { QtdeProduzida = value; } }
        /// <summary>
        /// Setting the id does not clear the cached product, so Produto keeps returning an object
        /// that was already loaded.
        /// </summary>
        public virtual int IdProduto { get { return ProdutoDestinoID; } set { ProdutoDestinoID = value; } }
        public virtual Produto Produto { get { return ProdutoDestino; } set { ProdutoDestino = value; } }
        /// <summary>
        /// Held in memory only; Inserir and Atualizar do not write it.
        /// </summary>
        public virtual decimal Custo { get; set; }
        #endregion

        #region Campos lidos pela tela de transformação (frmTransformacao)
        public virtual decimal Quantidade { get { return QtdeProduzida; } set { QtdeProduzida = value; } }
        public virtual decimal QuantidadePrevista { get { return QtdeProgramada; } set { QtdeProgramada = value; } }
        /// <summary>
        /// QuantidadeFinal and Fator are plain in-memory values, separate from the saved
        /// quantities.
        /// </summary>
        public virtual decimal QuantidadeFinal { get; set; }
        public virtual decimal Fator { get; set; }
        public virtual int ProdutoId { get { return ProdutoDestinoID; } }
        /// <summary>
        /// Read-only alias, so a product must be assigned through ProdutoDestino or Produto.
        /// </summary>
        public virtual Produto Kit { get { return ProdutoDestino; } }
        public virtual IList<TransformacaoOrigem> Origem { get { return OrigemTransformacao; } set { OrigemTransformacao = value; } }
        /// <summary>Recalcula sobra e perda de cada origem.</summary>
        public virtual void Calcular()
        {
            // Delegates to each source item's own Calcular and leaves the destination's quantities
            // unchanged.
            foreach (TransformacaoOrigem origem in Origens)
                origem.Calcular();
        }
        #endregion
    }
}
