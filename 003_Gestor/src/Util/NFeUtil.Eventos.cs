using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using SuperNF.Classes;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// Consulta, cancelamento, inutilização e exportação de XML das notas pela biblioteca SuperNF (chamadas do
    /// DocFiscalWorker da CentralGestor).
    /// </summary>
    public static partial class NFeUtil
    {
        /// <summary>
        /// Componente SuperNF com o certificado, a UF e o ambiente da configuração do sistema.
        /// </summary>
        private static SuperNF.NFe RetornarComponenteNFe()
        {
            var configuracao = AppInfo.Configuracao;
            var nfe = new SuperNF.NFe();
            nfe.Certificado = configuracao.NFE_CertificadoDigital;
            nfe.CertificadoSenha = configuracao.NFe_CertificadoSenha;
            nfe.UFWebServices = configuracao.UF;
            // Só "2" é homologação; qualquer outro valor é produção.
            nfe.Ide.tpAmb = configuracao.NFE_Ambiente == "2" ? 2 : 1;
            Cybevia.NFe.Interop.Enums.TipoBibliotecaEnum biblioteca;
            if (Enum.TryParse(configuracao.BibliotecaNFe, out biblioteca))
                nfe.Biblioteca = biblioteca;
            return nfe;
        }

        public static NFeRetornoEvento ConsultarChaveAcessoNFe(string chaveAcesso)
        {
            return RetornarComponenteNFe().ConsultarNF(chaveAcesso);
        }

        public static NFeRetornoEvento InutilizarNFe(NotaFiscalInutilizacao inutilizacao)
        {
            return RetornarComponenteNFe().InutilizarNumeracao(AppInfo.Configuracao.CNPJ_CPF.SomenteNumeros(),
                inutilizacao.DataInutilizacao.ToString("yy"), inutilizacao.Serie.Serie, inutilizacao.Serie.Modelo,
                inutilizacao.NumeroInicial, inutilizacao.NumeroFinal, inutilizacao.Justificativa);
        }

        public static NFeRetornoEvento CancelarNFe(NotaFiscal notaFiscal)
        {
            return RetornarComponenteNFe().CancelarNFe(notaFiscal.ChaveAcesso, AppInfo.Configuracao.CNPJ_CPF.SomenteNumeros(),
                DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"), notaFiscal.JustificativaCancelamento, notaFiscal.Protocolo, notaFiscal.XML);
        }

        /// <summary>
        /// Grava em arquivos o XML das notas (e, com NFeCTe, dos CT-e) emitidas no mês; com compactar, cada tipo vai
        /// num zip, cujo nome volta em NomeArquivo / NomeArquivoCTe. Sem diretório, usa a pasta ExportarXML do programa.
        /// </summary>
        public static RetornoExportarXML ExportarXML(int mes, int ano, TipoExportarXMLEnum tipo, bool compactar, bool incluirCanceladas, string diretorio)
        {
            var retorno = new RetornoExportarXML();
            var inicio = new DateTime(ano, mes, 1);
            var fim = inicio.AddMonths(1);
            if (string.IsNullOrEmpty(diretorio))
                diretorio = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportarXML");
            var sessao = SessionFactory.GetSession();

            var pastaNFe = Path.Combine(diretorio, string.Format("NFe_{0}{1:00}", ano, mes));
            Directory.CreateDirectory(pastaNFe);
            var notas = sessao.QueryOver<NotaFiscal>().Where(n => n.DataEmissao >= inicio && n.DataEmissao < fim).List();
            foreach (var nota in notas)
            {
                if (nota.Status == StatusNotaFiscalEnum.Autorizada && !string.IsNullOrEmpty(nota.XML))
                {
                    File.WriteAllText(Path.Combine(pastaNFe, nota.ChaveAcesso + "-nfe.xml"), nota.XML);
                    retorno.QuantidadeEmitidas++;
                }
                else if (incluirCanceladas && nota.Status == StatusNotaFiscalEnum.Cancelada && !string.IsNullOrEmpty(nota.XML_Cancelamento))
                {
                    File.WriteAllText(Path.Combine(pastaNFe, nota.ChaveAcesso + "-can.xml"), nota.XML_Cancelamento);
                    retorno.QuantidadeCanceladas++;
                }
            }
            retorno.NomeArquivo = Compactar(pastaNFe, compactar);

            if (tipo == TipoExportarXMLEnum.NFeCTe)
            {
                var pastaCTe = Path.Combine(diretorio, string.Format("CTe_{0}{1:00}", ano, mes));
                Directory.CreateDirectory(pastaCTe);
                var conhecimentos = sessao.QueryOver<ConhecimentoTransporte>().Where(c => c.DataEmissao >= inicio && c.DataEmissao < fim).List();
                foreach (var cte in conhecimentos)
                {
                    if (cte.Status == StatusNotaFiscalEnum.Autorizada && !string.IsNullOrEmpty(cte.XML))
                    {
                        File.WriteAllText(Path.Combine(pastaCTe, cte.ChaveAcesso + "-cte.xml"), cte.XML);
                        retorno.QuantidadeEmitidosCTe++;
                    }
                }
                retorno.NomeArquivoCTe = Compactar(pastaCTe, compactar);
            }

            retorno.Exportou = retorno.QuantidadeEmitidas + retorno.QuantidadeCanceladas + retorno.QuantidadeEmitidosCTe > 0;
            return retorno;
        }

        private static string Compactar(string pasta, bool compactar)
        {
            if (!compactar)
                return pasta;
            var arquivo = pasta + ".zip";
            if (File.Exists(arquivo))
                File.Delete(arquivo);
            ZipFile.CreateFromDirectory(pasta, arquivo);
            return arquivo;
        }
    }
}
