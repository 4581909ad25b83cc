using System;
using System.IO;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Fiscal;
using NFe.Servicos;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Registra na nota a recusa do autorizador: situação de erro e o motivo devolvido.
        /// </summary>
        private void TratarRetornoNaoAutorizado(NotaFiscal notaFiscal, string xMotivo)
        {
            notaFiscal.Situacao = SituacaoNFeEnum.EnviadoSefazComErro;
            notaFiscal.RetornoWebService = xMotivo;
            Salvar(notaFiscal, null, false);
        }

        /// <summary>
        /// Consulta no autorizador a situação da nota pela chave e devolve o motivo informado.
        /// </summary>
        private string EnviarConsultaDeStatus(string xMotivo, NotaFiscal notaFiscal)
        {
            var retorno = new ServicosNFe(GetConfiguracaoNFe(notaFiscal.EmpresaId), null).NfeConsultaProtocolo(notaFiscal.ChaveAcesso);
            return retorno != null && retorno.Retorno != null ? retorno.Retorno.xMotivo : xMotivo;
        }

        /// <summary>
        /// Pasta dos XML do modelo e tipo (XML\modelo\tipo sob a pasta do sistema), com a pasta do
        /// mês de emissão (AAMM da chave em idNFe) quando pedida; é criada se não existir.
        /// </summary>
        private string RetornaDiretorioXML(ModeloSerieFiscalEnum modelo, TipoDiretorioXMLEnum tipo, string idNFe, bool pastaMes)
        {
            var diretorio = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML", modelo.ToString(), tipo.ToString());
            if (pastaMes && idNFe != null && idNFe.Length >= 9)
                diretorio = Path.Combine(diretorio, idNFe.Substring(5, 4));
            Directory.CreateDirectory(diretorio);
            return diretorio;
        }

        /// <summary>
        /// Grava o XML enviado ou recebido em idNFe-descrição.xml na pasta do modelo e tipo.
        /// </summary>
        private void SalvarArquivoXMLNota(string conteudo, Mensagem.Sistema descricao, ModeloSerieFiscalEnum modelo, TipoDiretorioXMLEnum tipo, string idNFe, bool pastaMes)
        {
            File.WriteAllText(Path.Combine(RetornaDiretorioXML(modelo, tipo, idNFe, pastaMes), idNFe + "-" + descricao.GetDescription() + ".xml"), conteudo);
        }

        /// <summary>
        /// Validações da nota antes do envio: a NF-e exige ao menos um item.
        /// </summary>
        private void ExecutarValidacoesNFe(NotaFiscal notaFiscal)
        {
            if (notaFiscal.Itens == null || notaFiscal.Itens.Count == 0)
                throw new Gestor.Abstractions.ValidacaoException("A nota fiscal não possui itens.");
        }
    }
}
