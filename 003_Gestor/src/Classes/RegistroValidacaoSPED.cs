/*
 * Describes one result of validating a SPED file: the record code and layout, a message, and where
 * the offending record lives. CodigoRegistro, ModeloRegistro and Mensagem wrap private fields with
 * the log-and-rethrow pattern, passing errors to Log.GravarErro. Origem and Linha are plain
 * auto-properties with no logging.
 */
using System;
using Cybevia.Consulta.Interop;

namespace Gestor.Classes
{
    /// <summary>
    /// Registro de erro / ok da validaçao do arquivo do SPED
    /// </summary>
    public class RegistroValidacaoSPED
    {
        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public RegistroValidacaoSPED()
        {
        }
        #endregion Construtores

        #region Propriedades

        /// <summary>
        /// CodigoRegistro defaults to 0 when never assigned, and no range is enforced.
        /// </summary>
        public int CodigoRegistro
        {
            get
            {
                try
                {
                    return codigoRegistro;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            // Each setter hands the incoming value to Log.GravarErro alongside this, so a logged
            // failure records what was being written; the getters pass only this.
            set
            {
                try
                {
                    codigoRegistro = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private int codigoRegistro;

        /// <summary>
        /// ModeloRegistro accepts null or empty text and stores it exactly as given.
        /// </summary>
        public string ModeloRegistro
        {
            get
            {
                try
                {
                    return modeloRegistro;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    modeloRegistro = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string modeloRegistro;

        /// <summary>
        /// Mensagem is stored verbatim, with no trimming or length limit applied here.
        /// </summary>
        public string Mensagem
        {
            get
            {
                try
                {
                    return mensagem;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    mensagem = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string mensagem;

        #endregion Propriedades

        /// <summary>
        /// Entidade mapeada de onde vem o erro; o duplo clique em frmErrosSPED busca nela o registro de id Linha.
        /// </summary>
        public string Origem { get; set; }

        /// <summary>
        /// Id do registro de Origem; 0 quando o erro não aponta um registro.
        /// </summary>
        public int Linha { get; set; }
    }
}
