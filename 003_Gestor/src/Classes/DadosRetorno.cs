/*
 * Carries one imported CNAB return line together with what the grid needs to show it: amounts,
 * dates, the nosso número and an optional Receber title. Most properties are field wrappers whose
 * getters and setters log through Log.GravarErro and rethrow. Two getters do more. NomeCliente
 * falls back to a database query by NossoNumero through SessionFactory when no name was set.
 * ImagemSituacao compares ValorPago with ValorTitulo, picks a shared icon and writes the matching
 * text into TextoSituacao, so TextoSituacao only gets that text once ImagemSituacao has been read.
 */
using System;
using System.Drawing;

using Gestor.Modelos;

using Cybevia.Consulta.Interop;

using Singletons;

namespace Gestor.Classes
{
    /// <summary>
    /// Dados de retorno do CNAB importados para o sistema
    /// </summary>
    public class DadosRetorno
    {
        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public DadosRetorno()
        {
        }

        #endregion Construtores
        #region Propriedades

        /// <summary>
        /// Nome do cliente (para não consultar o título durante o cálculo)
        /// </summary>
        public string NomeCliente
        {
            // The name comes from the field when EstaNuloOuBranco does not flag it; otherwise it
            // comes from the first Receber whose NossoNumero matches. The looked-up name is never
            // written back to nomeCliente, so each read on an unnamed instance runs a new query.
            get
            {
                try
                {
                    // Verifica se o nome do cliente já está preenchido 
                    // para usar esse campo ao invés de consultar o recebimento novamente
                    if (!nomeCliente.EstaNuloOuBranco())
                        return nomeCliente;

                    // Obtém o RECEBER e retorna o nome do cliente
                    var receber = SessionFactory.GetSession().QueryOver<Receber>().Where(r => r.NossoNumero == NossoNumero).Take(1).SingleOrDefault();

                    // When no Receber matches, the getter returns null rather than throwing, so
                    // callers must handle a null name.
                    if (receber == null)
                        return null;

                    return receber.NomeCliente;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }
            // Assigning a name that EstaNuloOuBranco does not flag makes later reads skip the
            // query. Assigning one it flags brings the query back.
            set
            {
                try
                {
                    nomeCliente = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string nomeCliente = String.Empty;

        /// <summary>
        /// NossoNumero is the key the NomeCliente getter uses to find the Receber, so it must be
        /// set before NomeCliente is read on an instance that has no name.
        /// </summary>
        public string NossoNumero
        {
            get
            {
                try
                {
                    return nossoNumero;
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
                    nossoNumero = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string nossoNumero;

        public decimal ValorCorrigido
        {
            get
            {
                try
                {
                    return valorCorrigido;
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
                    valorCorrigido = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private decimal valorCorrigido;

        /// <summary>
        /// ImagemSituacao compares ValorPago with ValorTitulo, so changing either one changes the
        /// icon and text produced on the next read of that property.
        /// </summary>
        public decimal ValorPago
        {
            get
            {
                try
                {
                    return valorPago;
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
                    valorPago = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private decimal valorPago;

        public string Retorno
        {
            get
            {
                try
                {
                    return retorno;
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
                    retorno = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string retorno;

        /// <summary>
        /// TextoSituacao has a public setter, but every read of ImagemSituacao overwrites it, so a
        /// manually set text lasts only until the icon is next requested.
        /// </summary>
        public string TextoSituacao
        {
            get
            {
                try
                {
                    return textoSituacao;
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
                    textoSituacao = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string textoSituacao;

        public decimal ValorTitulo
        {
            get
            {
                try
                {
                    return valorTitulo;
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
                    valorTitulo = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private decimal valorTitulo;

        /// <summary>
        /// No amount in this class is computed from another: ValorDesconto, ValorCorrigido and
        /// ValorDespesaCobranca are stored exactly as assigned and are never read by
        /// ImagemSituacao.
        /// </summary>
        public decimal ValorDesconto
        {
            get
            {
                try
                {
                    return valorDesconto;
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
                    valorDesconto = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private decimal valorDesconto;

        /// <summary>
        /// DataCredito and DataBaixa default to DateTime.MinValue when never assigned, so an unset
        /// date cannot be told apart from that value.
        /// </summary>
        public DateTime DataCredito
        {
            get
            {
                try
                {
                    return dataCredito;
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
                    dataCredito = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private DateTime dataCredito;

        public DateTime DataBaixa
        {
            get
            {
                try
                {
                    return dataBaixa;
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
                    dataBaixa = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private DateTime dataBaixa;

        public decimal ValorDespesaCobranca
        {
            get
            {
                try
                {
                    return valorDespesaCobranca;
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
                    valorDespesaCobranca = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private decimal valorDespesaCobranca;

        /// <summary>
        /// Título a receber
        /// </summary>
        public Receber Receber
        {
            // Receber is independent of NomeCliente: that getter runs its own query and neither
            // reads nor fills this property.
            get
            {
                try
                {
                    return receber;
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
                    receber = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private Receber receber;

        /// <summary>
        /// Imagem da situação (para uso no grid)
        /// </summary>
        public Image ImagemSituacao
        {
            // The property is read-only, but its getter also assigns TextoSituacao, so a grid that
            // binds both columns must evaluate this one first for the text to be filled.
            get
            {
                // The payment case needs ValorPago above zero and at least ValorTitulo. ValorPago
                // 150 with ValorTitulo 150 gives Pagamento and text 749790. ValorPago 80 with
                // ValorTitulo 150 gives Desconto and text 749853. ValorPago 0 with ValorTitulo 0
                // also gives Desconto, because the first test fails.
                try
                {
                    // Se existe valor pago e por isso positivo
                    if (ValorPago > 0 && ValorPago >= ValorTitulo)
                    {
                        TextoSituacao = StringTable.GetString(749790);
                        return Imagens.Pagamento;
                    }
                    else
                    {
                        // Any amount paid below the title value lands in this branch, including a
                        // zero or negative ValorPago.
                        TextoSituacao = StringTable.GetString(749853);
                        return Imagens.Desconto;
                    }
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }
        }

        #endregion Propriedades

        /// <summary>
        /// Imagens da situação para o grid (em branco: as do produto não estão no repositório).
        /// </summary>
        private static class Imagens
        {
            /// <summary>
            /// Both bitmaps are static and shared by every DadosRetorno, so all rows reference the
            /// same two Image instances, and disposing one from any row would affect every other
            /// row.
            /// </summary>
            internal static readonly Image Pagamento = new Bitmap(16, 16);
            internal static readonly Image Desconto = new Bitmap(16, 16);
        }
    }
}
