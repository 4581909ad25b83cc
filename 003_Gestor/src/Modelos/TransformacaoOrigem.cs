/*
 * Maps one source-product line of a transformation to and from the MySQL table TransformacaoOrigem
 * and writes it back through hand-built SQL commands. The product and destination links can be
 * held as loaded objects or as raw ids; the getters and the save paths fall back from one to the
 * other. SalvarDAO sends an unsaved object (Id 0) to insert, which stores the generated key in Id
 * so later saves take the upsert path. Many properties near the end are aliases over the same
 * backing fields, so writing any one of them changes all the others that share its field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MySql.Data.MySqlClient;


namespace Gestor.Modelos
{
    public class TransformacaoOrigem : Modelo
    {
        public TransformacaoOrigem() { }

        private TransformacaoDestino transformacaodestino;
        /// <summary>
        /// When set, its Id is what insert and update store as TransformacaoDestino_ID, and
        /// TransformacaoDestinoId is then ignored.
        /// </summary>
        public virtual TransformacaoDestino TransformacaoDestino
        {
            get { return transformacaodestino; }
            set { transformacaodestino = value; }
        }

        private Produto produtoorigem;
        /// <summary>
        /// Loads lazily: with no cached product and ProdutoOrigemID above 0, the product is fetched
        /// once through the session and cached. With an id of 0 and nothing assigned, it returns
        /// null.
        /// </summary>
        public virtual Produto ProdutoOrigem
        {
            get
            {
                if (produtoorigem == null)
                    if (ProdutoOrigemID > 0)
                        produtoorigem = SessionFactory.GetSession().Get<Produto>(ProdutoOrigemID);

                return produtoorigem;
            }
            // The value and its Unidade must be non-null, or this throws a NullReferenceException.
            // The id, description and unit description are copied into the plain fields at that
            // moment, so the stored text does not follow later changes to the product.
            set
            {
                produtoorigem = value;
                ProdutoOrigemID = value.Id;
                ProdutoOrigemDescricao = value.Descricao;
                ProdutoOrigemUnidade = value.Unidade.Descricao;
            }
        }

        private decimal qtdeprogramada;
        public virtual decimal QtdeProgramada
        {
            get { return qtdeprogramada; }
            set { qtdeprogramada = value; }
        }

        private decimal qtdeutilizada;
        public virtual decimal QtdeUtilizada
        {
            get { return qtdeutilizada; }
            set { qtdeutilizada = value; }
        }

        private decimal qtdeperda;
        public virtual decimal QtdePerda
        {
            get { return qtdeperda; }
            set { qtdeperda = value; }
        }

        private decimal qtdesobra;
        public virtual decimal QtdeSobra
        {
            get { return qtdesobra; }
            set { qtdesobra = value; }
        }

        private int ordemutilizacao;
        public virtual int OrdemUtilizacao
        {
            get { return ordemutilizacao; }
            set { ordemutilizacao = value; }
        }

        private bool baixarestoque;
        public virtual bool BaixarEstoque
        {
            get { return baixarestoque; }
            set { baixarestoque = value; }
        }

        private decimal quantidadereservado;
        public virtual decimal QuantidadeReservado
        {
            get { return quantidadereservado; }
            set { quantidadereservado = value; }
        }

        /// <summary>
        /// Neither insert nor update sends this value, so it lives only in memory within this
        /// class.
        /// </summary>
        private decimal quantidadereservadoanterior;
        public virtual decimal QuantidadeReservadoAnterior
        {
            get { return quantidadereservadoanterior; }
            set { quantidadereservadoanterior = value; }
        }

        /// <summary>
        /// Fallback destination key, used only when the TransformacaoDestino object is null; a null
        /// here is stored as 0.
        /// </summary>
        private int? transformacaodestino_id;
        public virtual int? TransformacaoDestinoId
        {
            get { return transformacaodestino_id; }
            set { transformacaodestino_id = value; }
        }

        private int produtoorigem_id;
        public virtual int ProdutoOrigemID
        {
            get { return produtoorigem_id; }
            set { produtoorigem_id = value; }
        }

        private string produtoorigem_descricao;
        public virtual string ProdutoOrigemDescricao
        {
            get { return produtoorigem_descricao; }
            set { produtoorigem_descricao = value; }
        }

        private string produtoorigem_unidade;
        public virtual string ProdutoOrigemUnidade
        {
            get { return produtoorigem_unidade; }
            set { produtoorigem_unidade = value; }
        }

        /// <summary>
        /// Runs a positional INSERT, so the twelve values must match the table's column order
        /// exactly.
        /// </summary>
        private void insert()
        {
            MySqlCommand c = null;

            try
            {
                c = SessionFactory.CreateCommandTransacao();

                c.CommandText = "INSERT INTO TransformacaoOrigem";
                c.CommandText += " VALUES";
                // The leading 0 lets MySQL's auto-increment choose the key, which is read back
                // after execution.
                c.CommandText += " (0, @TransformacaoDestino_ID, @ProdutoOrigem_ID, @QtdeProgramada, @QtdeUtilizada, @QtdePerda, @QtdeSobra, @OrdemUtilizacao, @ProdutoOrigem_Descricao, @ProdutoOrigem_Unidade, @BaixarEstoque, @QuantidadeReservado)";

                // Goes through the lazy getter, so a product known only by ProdutoOrigemID is
                // loaded first. With neither an object nor an id above 0, this throws before any
                // SQL runs.
                c.Parameters.AddWithValue("@ProdutoOrigem_ID", ProdutoOrigem.Id);
                c.Parameters.AddWithValue("@ProdutoOrigem_Descricao", ProdutoOrigemDescricao);
                c.Parameters.AddWithValue("@ProdutoOrigem_Unidade", ProdutoOrigemUnidade);
                c.Parameters.AddWithValue("@QtdeProgramada", QtdeProgramada);
                c.Parameters.AddWithValue("@QtdeUtilizada", QtdeUtilizada);
                c.Parameters.AddWithValue("@QtdePerda", QtdePerda);
                c.Parameters.AddWithValue("@QtdeSobra", QtdeSobra);
                c.Parameters.AddWithValue("@OrdemUtilizacao", OrdemUtilizacao);
                c.Parameters.AddWithValue("@BaixarEstoque", BaixarEstoque);
                c.Parameters.AddWithValue("@QuantidadeReservado", QuantidadeReservado);
                // Example: destination object null and TransformacaoDestinoId null gives 0;
                // destination object with Id 7 gives 7 whatever TransformacaoDestinoId holds.
                c.Parameters.AddWithValue("@TransformacaoDestino_ID", (TransformacaoDestino == null ? TransformacaoDestinoId.GetValueOrDefault() : TransformacaoDestino.Id));

                // A zero row count becomes an exception. The finally block still disposes the
                // command before the exception leaves the method.
                if (c.ExecuteNonQuery() == 0)
                    throw new Exception("Falha ao inserir Origem!");

                // Storing the generated key makes the next SalvarDAO call take the update path
                // instead of inserting a second row.
                Id = (int)c.LastInsertedId;
            }
            finally
            {
                // The command is disposed on both success and failure. The null check covers a
                // failure inside CreateCommandTransacao itself.
                if (c != null)
                {
                    c.Dispose();
                }
            }
        }

        /// <summary>
        /// Upsert keyed on Id: if no row has that key, MySQL inserts one with the given Id;
        /// otherwise the listed columns are overwritten.
        /// </summary>
        private void update()
        {
            MySqlCommand c = null;

            try
            {
                c = SessionFactory.CreateCommandTransacao();

                c.CommandText = "INSERT INTO TransformacaoOrigem";
                c.CommandText += " VALUES";
                c.CommandText += " (@ID, @TransformacaoDestino_ID, @ProdutoOrigem_ID, @QtdeProgramada, @QtdeUtilizada, @QtdePerda, @QtdeSobra, @OrdemUtilizacao, @ProdutoOrigem_Descricao, @ProdutoOrigem_Unidade, @BaixarEstoque, @QuantidadeReservado)";
                // Every column except the key is rewritten from the current property values, so
                // stale in-memory values overwrite the stored ones.
                c.CommandText += " ON DUPLICATE KEY UPDATE";
                c.CommandText += "  TransformacaoDestino_ID = @TransformacaoDestino_ID";
                c.CommandText += ", ProdutoOrigem_ID = @ProdutoOrigem_ID";
                c.CommandText += ", QtdeProgramada = @QtdeProgramada";
                c.CommandText += ", QtdeUtilizada = @QtdeUtilizada";
                c.CommandText += ", QtdePerda = @QtdePerda";
                c.CommandText += ", QtdeSobra = @QtdeSobra";
                c.CommandText += ", OrdemUtilizacao = @OrdemUtilizacao";
                c.CommandText += ", ProdutoOrigem_Descricao = @ProdutoOrigem_Descricao";
                c.CommandText += ", ProdutoOrigem_Unidade = @ProdutoOrigem_Unidade";
                c.CommandText += ", BaixarEstoque = @BaixarEstoque";
                c.CommandText += ", QuantidadeReservado = @QuantidadeReservado";

                c.Parameters.AddWithValue("@ID", Id);
                // Uses the raw id rather than the ProdutoOrigem getter, so no product load happens
                // on this path.
                c.Parameters.AddWithValue("@ProdutoOrigem_ID", ProdutoOrigemID);
                c.Parameters.AddWithValue("@ProdutoOrigem_Descricao", ProdutoOrigemDescricao);
                c.Parameters.AddWithValue("@ProdutoOrigem_Unidade", ProdutoOrigemUnidade);
                c.Parameters.AddWithValue("@QtdeProgramada", QtdeProgramada);
                c.Parameters.AddWithValue("@QtdeUtilizada", QtdeUtilizada);
                c.Parameters.AddWithValue("@QtdePerda", QtdePerda);
                c.Parameters.AddWithValue("@QtdeSobra", QtdeSobra);
                c.Parameters.AddWithValue("@OrdemUtilizacao", OrdemUtilizacao);
                c.Parameters.AddWithValue("@BaixarEstoque", BaixarEstoque);
                c.Parameters.AddWithValue("@QuantidadeReservado", QuantidadeReservado);
                c.Parameters.AddWithValue("@TransformacaoDestino_ID", (TransformacaoDestino == null ? TransformacaoDestinoId.GetValueOrDefault() : TransformacaoDestino.Id));

                if (c.ExecuteNonQuery() == 0)
                    throw new Exception("Falha ao atualizar Origem!");
            }
            finally
            {
                if (c != null)
                {
                    c.Dispose();
                }
            }
        }

        /// <summary>
        /// Id 0 means the object has not been saved yet. Any other value, including one with no
        /// matching row, goes to the upsert.
        /// </summary>
        public virtual void SalvarDAO()
        {
            if (Id == 0)
            {
                insert();
                return;
            }

            update();
        }

        #region Campos lidos pela Transformacao e pelo TransformacaoDestino
        /// <summary>
        /// Aliases for other callers; each reads and writes the same backing field as its Qtde or
        /// ProdutoOrigem counterpart.
        /// </summary>
        public virtual decimal QuantidadeProgramada { get { return QtdeProgramada; } set { QtdeProgramada = value; } }
        public virtual decimal QuantidadeUtilizada { get { return QtdeUtilizada; } set { QtdeUtilizada = value; } }
        public virtual int IdProduto { get { return ProdutoOrigemID; } set { ProdutoOrigemID = value; } }
        public virtual TransformacaoDestino Destino { get { return TransformacaoDestino; } set { TransformacaoDestino = value; } }
        /// <summary>
        /// Auto-properties with their own storage that neither insert nor update sends, so their
        /// values are lost unless the caller keeps them.
        /// </summary>
        public virtual decimal Quantidade { get; set; }
        public virtual decimal PerdaPrevista { get; set; }
        public virtual decimal PerdaFinal { get; set; }
        public virtual int Status { get; set; }
        public virtual bool Processado { get; set; }
        public virtual decimal QtdeEstoqueAtualProduto { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual decimal Custo { get; set; }
        public virtual string Lote { get; set; }
        public virtual decimal QtdDestino { get; set; }
        public virtual int IdProdutoDestino { get; set; }
        public virtual int InfAdicto { get; set; }
        #endregion

        #region Campos lidos pela tela de transformação (frmTransformacao)
        /// <summary>
        /// Assigning here runs the ProdutoOrigem setter, with the same non-null requirement and the
        /// same field copying.
        /// </summary>
        public virtual Produto Produto { get { return ProdutoOrigem; } set { ProdutoOrigem = value; } }
        public virtual int ProdutoOrigemId { get { return ProdutoOrigemID; } }
        public virtual decimal QuantidadePrevista { get { return QtdeProgramada; } set { QtdeProgramada = value; } }
        public virtual decimal QuantidadeMovimentada { get { return QtdeUtilizada; } }
        /// <summary>
        /// Sobra and QtSobra both read and write QtdeSobra. Perda and QtFalta both read and write
        /// QtdePerda, so Calcular's results show through all four names.
        /// </summary>
        public virtual decimal Sobra { get { return QtdeSobra; } set { QtdeSobra = value; } }
        public virtual decimal Perda { get { return QtdePerda; } set { QtdePerda = value; } }
        public virtual decimal QtSobra { get { return QtdeSobra; } set { QtdeSobra = value; } }
        public virtual decimal QtFalta { get { return QtdePerda; } set { QtdePerda = value; } }
        public virtual decimal QtTransformada { get; set; }
        public virtual decimal QtTransfFinal { get; set; }
        /// <summary>
        /// Example: QtTransformada 3 and QtTransfFinal 2 give 5. Neither part is persisted.
        /// </summary>
        public virtual decimal QtTotalTransformada { get { return QtTransformada + QtTransfFinal; } }
        public virtual void AtualizarSaldo() { throw new NotSupportedException("TransformacaoOrigem.AtualizarSaldo não está oculto, mas nada no código diz o que faz."); }

        /// <summary>
        /// A diferença entre a quantidade usada e a prevista vai para a sobra (usou mais) ou para a perda (usou
        /// menos), como a tela faz ao gerar as origens.
        /// </summary>
        public virtual void Calcular()
        {
            // Compares the unpersisted Quantidade with QtdeProgramada, and at most one of the two
            // results is non-zero. Example: prevista 10 and Quantidade 12 give Sobra 2 and Perda
            // 0; Quantidade 8 gives Sobra 0 and Perda 2; equal values zero both. The results land
            // in QtdeSobra and QtdePerda, which SalvarDAO stores.
            Sobra = Quantidade > QuantidadePrevista ? Quantidade - QuantidadePrevista : decimal.Zero;
            Perda = QuantidadePrevista > Quantidade ? QuantidadePrevista - Quantidade : decimal.Zero;
        }
        #endregion
    }
}
