/*
 * Prints a batch of boletos for a single client. Each Receber is turned into a Boleto2Net Boleto
 * by GerarBoleto, and each Boleto is flattened into a TituloModel row. Cedente and bank data are
 * taken from the first boleto. The rows, plus one cedente record and one bank record, are
 * registered as data sources on a FastReport template loaded from the application folder, which is
 * then shown as a preview.
 */
using Boleto2Net;
using FastReport;
using Gestor.Modelos.Boletos;
using Gestor.Ferramentas.Atualizar;
using Gestor.Ferramentas.ExportadorEstoqueService;
using NHibernate;
using NHibernate.Linq;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Boleto2Net.Exceptions;

namespace Gestor.Ferramentas
{
    public static partial class BoletoUtil
    {
        public static void ImprimirBoletosV2(List<Receber> listaReceber)
        {
            var listaBoletos = new List<Boleto>();
            var listaTituloModel = new List<TituloModel>();
            // Groups by Id_Cliente and rejects the batch when there is more than one group. For
            // example, client ids 5, 5, 7 form two groups and throw. An empty list forms zero
            // groups and passes this check.
            if(listaReceber.GroupBy(r => r.Id_Cliente).Count() > 1)
                throw new Exception("Existe boletos de mais de um cliente.");
            foreach (Receber contaPagar in listaReceber)
            {
                // Converts the titles in input order, so the report rows keep the order of
                // listaReceber.
                listaBoletos.Add(GerarBoleto(contaPagar));
            }
            
            // With an empty input nothing is built and no report opens; the method simply returns.
            if (listaBoletos.Count > 0)
            {
                foreach (Boleto boleto in listaBoletos)
                {
                    // One row per boleto, each with Quantidade 1. The local of payment and
                    // currency species come from StringTable, not from the boleto.
                    var tituloModel = new TituloModel()
                    {
                        LocalPagamento = StringTable.GetString(32100),
                        DataVencimento = boleto.DataVencimento,
                        DataDocumento = boleto.DataEmissao,
                        LinhaDigitavel = boleto.CodigoBarra.LinhaDigitavel,
                        NumeroDocumento = boleto.NumeroDocumento,
                        EspecieDocumento = boleto.EspecieDocumento.ToString(),
                        Aceite = boleto.Aceite,
                        DataProcessamento = boleto.DataProcessamento,
                        NossoNumero = boleto.NossoNumeroFormatado,
                        Carteira = boleto.CarteiraImpressaoBoleto,
                        ValorTitulo = boleto.ValorTitulo,
                        ValorDesconto = boleto.ValorDesconto,
                        SacadoCPFCNPJ = boleto.Sacado?.CPFCNPJ,
                        SacadoNome = boleto.Sacado?.Nome,
                        SacadoEnderecoRua = boleto.Sacado?.Endereco?.End,
                        SacadoEnderecoNumero = boleto.Sacado?.Endereco?.Numero,
                        SacadoEnderecoBairro = boleto.Sacado?.Endereco?.Bairro,
                        SacadoEnderecoComplemento = boleto.Sacado?.Endereco?.Complemento,
                        SacadoEnderecoCidade = boleto.Sacado?.Endereco?.Cidade,
                        SacadoEnderecoEstado = boleto.Sacado?.Endereco?.UF,
                        SacadoEndereco = boleto.Sacado.Endereco.ToString(),
                        AvalistaNome = boleto.Avalista?.Nome,
                        Instrucoes = boleto.MensagemInstrucoesCaixa,
                        Quantidade = 1,
                        CodigoBarras = boleto.CodigoBarra?.CodigoDeBarras,
                        EspecieMoeda = StringTable.GetString(357451)
                    };
                    listaTituloModel.Add(tituloModel);
                }

                // The cedente and bank printed for the whole batch come only from the first
                // boleto; the other boletos' bank data is never read here.
                var cb = listaBoletos[0];
                var cedenteModel = new CedenteModel()
                {
                    Cedente = cb.Banco.Cedente?.ToString(),
                    CedenteAgenciaContaCodigoBanco = cb.Banco.Cedente?.CedenteAgenciaContaCodigoBanco,
                    CedenteEndereco = cb.Banco.Cedente?.Endereco?.ToString(),
                    CedenteEnderecoCidade = cb.Banco.Cedente?.Endereco?.Cidade,
                    CedenteEnderecoBairro = cb.Banco.Cedente?.Endereco?.Bairro,
                    CedenteEnderecoCEP = cb.Banco.Cedente?.Endereco?.CEP,
                    CedenteEnderecoComplemento = cb.Banco.Cedente?.Endereco?.Complemento,
                    CedenteEnderecoResumido = cb.Banco.Cedente?.Endereco?.EnderecoResumido,
                    CedenteEnderecoEstado = cb.Banco.Cedente?.Endereco?.UF,
                    CedenteEnderecoRua = cb.Banco.Cedente?.Endereco?.End,
                    CedenteEnderecoNumero = cb.Banco.Cedente?.Endereco?.Numero
                };
                var bancoModel = new BancoModel()
                {
                    BancoCodigoBoleto = cb.Banco.CodigoBoleto,
                    BancoId = cb.Banco.Id.ToString(),
                    BancoLogoEmpresa = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetString(263734), StringTable.GetString(357211))
                };
                Report report = new Report();
                // The template file is resolved under the application base directory from
                // StringTable entries.
                report.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetString(263734), StringTable.GetString(361717), StringTable.GetString(361724)));
                // The names given here are how the template refers to each data source. Cedente
                // and bank are wrapped in one-element arrays so they register as single-row
                // sources.
                report.RegisterData(listaTituloModel, "TituloModel");
                report.RegisterData(new CedenteModel[] { cedenteModel }, "CedenteModel");
                report.RegisterData(new BancoModel[] { bancoModel }, "BancoModel");

                // Opens the report preview as a modal window.
                report.Show(true);
            }
        }
    }
}
