using System;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Type;

namespace Gestor.Modelos
{
    /// <summary>
    ///   Modelo da tabela Sincronizacao.
    /// </summary>
    public class ModeloSincronizacao : Modelo
    {
        private Int64 sequenciaSincronizacao;
        private string codigoRetaguarda;
        private string uuid;




        #region Construtores

        /// <summary>
        ///   Construtor padrão.
        /// </summary>
        public ModeloSincronizacao()
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        ///   Sequência de sincronização da tabela.
        /// </summary>
        public virtual Int64 SequenciaSincronizacao
        {
            get { return sequenciaSincronizacao; }
            set { sequenciaSincronizacao = value; }
        }

        /// <summary>
        ///   Codigo de Sincronzação na tabela retaguarda.
        /// </summary>
        public virtual string CodigoRetaguarda
        {
            get { return codigoRetaguarda; }
            set { codigoRetaguarda = value; }
        }

        /// <summary>
        ///   Codigo Universal para as informações do registro.
        /// </summary>
        public virtual string Uuid
        {
            get { return uuid; }
            set { uuid = value; }
        }

        /// <summary>
        ///   Tipo da base em que o registro está (vazio na retaguarda); não é gravado.
        /// </summary>
        public virtual string TipoBase { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        ///   Atualiza a sequencia de sincronização com a última sequencia existente no banco.
        /// </summary>
        public virtual void AtualizarSequencia()
        {
            try
            {
                if (AppInfo.Configuracao?.HabilitarSincronizacaoOfflinePDV == true)
                {

                    var criterio = Sessao.CreateCriteria(ObterTipo());

                    var projecoes = new IProjection[]
                    {
                        Projections.ProjectionList().Add(Projections.SqlFunction("coalesce", NHibernateUtil.Int64,
                            Projections.Max("id"), Projections.Constant(0))),
                    };

                    // The query returns the highest id of this model's table, or 0 when the column
                    // value is null; adding one gives the next sequence, e.g. max id 41 yields 42
                    // and a null result yields 1.
                    var valor = criterio.SetProjection(projecoes).FutureValue<Int64>().Value;

                    valor++;

                    SequenciaSincronizacao = valor;
                }
            }
            catch (Exception)
            {
                // Any failure in the query is caught here and only reported, so
                // SequenciaSincronizacao keeps its previous value and saving continues.
                var resultado = MessageBox.Show("Erro atualizando a sequência de sincronização!", "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///   Atualiza a sequencia de sincronização com a última da sincronização.
        /// </summary>
        public override bool OnSalvar()
        {
            try
            {
                // AtualizarSequencia checks AppInfo.Configuracao again itself, so the sequence is
                // only refreshed when the setting is on.
                if (AppInfo.Configuracao?.HabilitarSincronizacaoOfflinePDV == true)
                {
                    AtualizarSequencia();
                }

                // A Uuid is generated only when it is null or empty, so a record keeps its
                // existing identifier across later saves.
                if (Util.StringNuloOuVazio(Uuid))
                {
                    Uuid = Guid.NewGuid().ToString();
                }

                return true;
            }
            catch (Exception Ex)
            {
                throw;
            }

        }
        
        /// <summary>
        ///   Preenche o código da retaguarda e atualiza o registro na sessão.
        /// </summary>
        public override bool OnSalvou()
        {
            try
            {
                if (AppInfo.Configuracao?.HabilitarSincronizacaoOfflinePDV == true)
                {
                    
                    // Runs after the save so that Id has been assigned; the record is then updated
                    // again in the same session to persist CodigoRetaguarda, e.g. Id 42 stores
                    // "42".
                    if (Util.StringNuloOuVazio(TipoBase))
                    {
                        var id = Id;
                        CodigoRetaguarda = id.ToString();
                        Sessao.Update(this);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Errors are shown to the user and the method still returns true, so a failure
                // here never signals that the save failed.
                var resultado = MessageBox.Show("Erro atualizando a sincronização!", "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            }
            return true;
        }

        #endregion

    }
}
