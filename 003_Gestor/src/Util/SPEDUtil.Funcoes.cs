/*
 * Generates a SPED fiscal file for a date range by filling a shared SpedFiscal object through a
 * fixed sequence of block builders while collecting validation messages. The period, the current
 * file object and the message list are static fields shared across this partial class, so
 * GerarSPED must set them before any builder or ValidarRegistro runs. The file is written only
 * when no message was collected.
 */
using Cybevia.SINPED.Interop.Classes.SPED;
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Modelos;
using static Cybevia.SINPED.Interop.Classes.SPED.SpedFiscal;
using Gestor.Classes;
using System.Windows.Forms;
using Cybevia.SINPED.Interop.Classes.SPED.Bloco0;
using System.Security.Policy;
using DevExpress.XtraEditors;

namespace Gestor.Ferramentas
{
    public static partial class SPEDUtil
    {
        private static DateTime periodoInicial;
        private static DateTime periodoFinal;
        private static SpedFiscal arquivoSped = null;
        /// <summary>
        /// Opened once when the class is first used and shared by all generation runs.
        /// </summary>
        private static ISession sessao = SessionFactory.OpenSession();
        private static List<RegistroValidacaoSPED> registrosValidacao = null;

        /// <summary>
        /// Records a message only when validacao is true, so callers pass the failing condition
        /// itself; the list must already exist, which GerarSPED ensures at the start of each run.
        /// </summary>
        public static void ValidarRegistro(bool validacao, string modelo, int codigoRegistro, string mensagem)
        {
            try
            {
                if (validacao)
                {
                    List<RegistroValidacaoSPED> listaValidacao = registrosValidacao;
                    RegistroValidacaoSPED reg = new RegistroValidacaoSPED();

                    reg.CodigoRegistro = codigoRegistro;
                    reg.ModeloRegistro = modelo;
                    reg.Mensagem = mensagem;

                    listaValidacao.Add(reg);

                }
            }
            catch(Exception e)
            {
                throw;
            }
        }

        public static bool GerarSPED(DateTime dataInicial, DateTime dataFinal, Contador contador, Inventario inventario, bool incluirNFSaida = true)
        {
            periodoInicial = dataInicial;
            periodoFinal = dataFinal;

            // A fresh list per run keeps messages from an earlier run from blocking this one.
            registrosValidacao = new List<RegistroValidacaoSPED>();

            // The builders below fill arquivoSped in this order, and the using disposes it on both
            // return paths.
            using (arquivoSped = new SpedFiscal())
            {
                BuildSpedRecords(contador, inventario, incluirNFSaida);
                WriteFiscalDocumentRecords(incluirNFSaida);
                ProcessSpedFiscal();
                BuildEfdIcmsBlock();
                PreencherBlocoG();
                PreencherBlocoH(inventario);
                PreencherBlocoK(incluirNFSaida);
                // When output is disabled or validation messages were collected, nothing is
                // written and the collected validation messages are shown instead, so the method
                // returns false.
                if (GestorConfig.gerarSPED == true && registrosValidacao.Count == 0)
                {
                    LogUtil.GerarLogTXT(Configurador.strPastaSPEDEFD);

                    arquivoSped.GravarArquivoSpedFiscal();
    
                    return true;
                }

                using (frmErrosSPED form = new frmErrosSPED(registrosValidacao))
                {
                    form.ShowDialog();
                }

                return false;
            }
        }


        /// <summary>
        /// Null or blank input becomes an empty string, and a size of zero or less disables
        /// truncation: ("ABCDEF", 4) gives "ABCD", while ("ABCDEF", 0) returns it unchanged.
        /// </summary>
        private static string TruncarTexto(string valorBruto, int tamanho = 0)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(valorBruto))
                    return "";

                if (tamanho > 0)
                {
                    if (valorBruto.Length > tamanho)
                        return valorBruto.Substring(0, tamanho);
                }

                return valorBruto;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
