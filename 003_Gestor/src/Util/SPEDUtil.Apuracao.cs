using System;
using System.Collections.Generic;
using System.Linq;
using Cybevia.SINPED.Interop.Classes.SPED;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces.SPED;
using Cybevia.SINPED.Interop.Interfaces.SpedFiscal;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor.Ferramentas
{
    public static partial class SPEDUtil
    {
        /// <summary>Mostra a etapa da geração no painel de espera.</summary>
        private static void Progress(string etapa)
        {
            Splash.AlterarTexto(etapa);
        }

        // Apuração do ICMS (E110): débitos das saídas e créditos das entradas, só dos documentos
        // regulares.
        private static bool C100Filter(IRegistroC100 c100) => c100.Ind_Oper == IndOperEnum.Saida && DocumentoRegular(c100);
        private static decimal C100Amount(IRegistroC100 c100) => c100.Vl_Icms;
        private static bool C100ValidFilter(IRegistroC100 c100) => c100.Ind_Oper == IndOperEnum.Entrada && DocumentoRegular(c100);
        private static decimal C100ValueSelector(IRegistroC100 c100) => c100.Vl_Icms;
        private static bool DocumentoRegular(IRegistroC100 c100) => c100.Cod_Sit == CodSitEnum.Regular || c100.Cod_Sit == CodSitEnum.ExtemporaneoRegular;

        // Apuração do ICMS ST por UF (E200/E210): documentos regulares com ICMS ST.
        private static bool C100SelectFilter(IRegistroC100 c100) => DocumentoRegular(c100) && c100.RegistrosC190.Any(c190 => c190.Vl_Icms_St > 0);

        /// <summary>Devolução com ST: o CFOP é um dos de devolução.</summary>
        private static bool EhDevolucaoSt(IRegistroC190 c190, string uf, string[] cfops) => c190.Vl_Icms_St > 0 && cfops.Contains(c190.Cfop);
        private static decimal C190AmountSelector(IRegistroC190 c190) => c190.Vl_Icms_St;

        /// <summary>Ressarcimento de ST: CFOP 1603/2603.</summary>
        private static bool C190Filter(IRegistroC190 c190) => c190.Cfop == "1603" || c190.Cfop == "2603";
        private static decimal C190TaxSelector(IRegistroC190 c190) => c190.Vl_Icms_St;

        /// <summary>Outros créditos de ST: entradas (CFOP 1/2) com ST que não são devolução nem ressarcimento.</summary>
        private static bool EhOutroCreditoSt(IRegistroC190 c190, string uf, string[] cfops) => c190.Vl_Icms_St > 0 && (c190.Cfop ?? "").IndexOfAny(new[] { '1', '2' }) == 0 && !cfops.Contains(c190.Cfop) && !C190Filter(c190);
        private static decimal C190BaseSelector(IRegistroC190 c190) => c190.Vl_Icms_St;

        private static readonly Dictionary<int, string> siglasUf = new Dictionary<int, string>
        {
            { 11, "RO" }, { 12, "AC" }, { 13, "AM" }, { 14, "RR" }, { 15, "PA" }, { 16, "AP" }, { 17, "TO" },
            { 21, "MA" }, { 22, "PI" }, { 23, "CE" }, { 24, "RN" }, { 25, "PB" }, { 26, "PE" }, { 27, "AL" }, { 28, "SE" }, { 29, "BA" },
            { 31, "MG" }, { 32, "ES" }, { 33, "RJ" }, { 35, "SP" }, { 41, "PR" }, { 42, "SC" }, { 43, "RS" },
            { 50, "MS" }, { 51, "MT" }, { 52, "GO" }, { 53, "DF" }
        };

        /// <summary>Sigla da UF pelo código IBGE; vazia para um código desconhecido.</summary>
        private static string ObterSiglaUf(int codigoUf)
        {
            string uf;
            return siglasUf.TryGetValue(codigoUf, out uf) ? uf : string.Empty;
        }

        /// <summary>Bloco G (CIAP): o Gestor não controla o ativo, o bloco vai sem dados.</summary>
        private static void PreencherBlocoG()
        {
            arquivoSped.BlocoG.RegistroG001.IndMov = IndMovEnum.BlocoSemDados;
        }

        /// <summary>Bloco H: o inventário informado (H005) e os seus itens com saldo (H010).</summary>
        private static void PreencherBlocoH(Inventario inventario)
        {
            if (inventario == null)
            {
                arquivoSped.BlocoH.RegistroH001.IndMov = IndMovEnum.BlocoSemDados;
                return;
            }
            arquivoSped.BlocoH.RegistroH001.IndMov = IndMovEnum.BlocoComDados;
            arquivoSped.BlocoH.RegistroH005.Dt_Inv = inventario.DataFinal;
            arquivoSped.BlocoH.RegistroH005.Vl_Inv = inventario.ValorEstoque;
            arquivoSped.BlocoH.RegistroH005.Mot_Inv = "01";
            foreach (InventarioItem item in inventario.ItemsComSaldo)
            {
                arquivoSped.BlocoH.RegistrosH010.Add(new RegistroH010
                {
                    Cod_Item = item.Produto.Id.ToString(),
                    Unid = item.Produto.Unidade != null ? item.Produto.Unidade.Sigla : "",
                    Qtd = item.SaldoEstoque,
                    Vl_Unit = item.ValorCusto,
                    Vl_Item = item.TotalCusto,
                    Ind_Prop = "0"
                });
            }
        }

        /// <summary>Bloco K (produção): o Gestor não o escritura, o bloco vai sem dados.</summary>
        private static void PreencherBlocoK(bool incluirNFSaida)
        {
            arquivoSped.BlocoK.RegistroK001.IndMov = IndMovEnum.BlocoSemDados;
        }

        // Critérios de busca dos registros já na lista, pelo código do participante, da unidade e
        // do item.
        private sealed class Registro0150Filter
        {
            public Registro0150 registro;
            internal bool Matches(IRegistro0150 r) => r.Cod_Part == registro.Cod_Part;
        }

        private sealed class Registro0190Filter
        {
            public InventarioItem item;
            internal bool Matches(Registro0190 r) => item.Produto.Unidade != null && r.Unid == item.Produto.Unidade.Sigla;
        }

        private sealed class Registro0200Filter
        {
            public InventarioItem item;
            internal bool Matches(Registro0200 r) => r.Cod_Item == item.Produto.Id.ToString();
        }
        // Conversões dos cadastros e itens lidos do banco em registros do arquivo.
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Handlers = new DelegateCache();

            /// <summary>Participante (0150): o código é o do correntista; CNPJ ou CPF conforme a pessoa.</summary>
            internal Registro0150 CorrentistaToRegistro0150(Correntista c)
            {
                bool juridica = c.TipoPessoa == TipoPessoaEnum.Juridica;
                return new Registro0150
                {
                    Cod_Part = c.Id.ToString(),
                    Nome = string.IsNullOrEmpty(c.RazaoSocial) ? c.NomeFantasia : c.RazaoSocial,
                    Cod_Pais = c.Pais != null ? c.Pais.Codigo : "1058",
                    Cnpj = juridica ? c.CPF_CNPJ.SomenteNumeros() : "",
                    Cpf = juridica ? "" : c.CPF_CNPJ.SomenteNumeros(),
                    Ie = juridica ? c.RG_IE.SomenteNumeros() : "",
                    Cod_Mun = c.CodigoIbgeCidade,
                    End = c.Logradouro,
                    Num = c.Numero,
                    Compl = c.Complemento,
                    Bairro = c.NomeBairro
                };
            }

            /// <summary>Instituição financeira como participante (0150).</summary>
            internal Registro0150 InstituicaoToRegistro0150(InstituicaoFinanceira i)
            {
                return new Registro0150
                {
                    Cod_Part = i.Id.ToString(),
                    Nome = i.Nome,
                    Cod_Pais = i.Pais != null ? i.Pais.Codigo : "1058",
                    Cnpj = i.CNPJ.SomenteNumeros(),
                    Ie = i.IE.SomenteNumeros(),
                    Cod_Mun = i.CodigoIbgeCidade,
                    Suframa = i.SUFRAMA,
                    End = i.Logradouro,
                    Num = i.Numero,
                    Compl = i.Complemento,
                    Bairro = i.Bairro
                };
            }

            internal Registro0190 UnidadeToRegistro0190(Gestor.Modelos.Estoque.Unidade u)
            {
                return new Registro0190 { Unid = u.Sigla, Descr = u.Descricao };
            }

            /// <summary>Item (0200): mercadoria para revenda, com NCM e alíquota do produto.</summary>
            internal Registro0200 ProdutoToRegistro0200(Produto p)
            {
                return new Registro0200
                {
                    Cod_Item = p.Id.ToString(),
                    Descr_Item = p.Descricao,
                    Cod_Barra = p.CodigoBarra,
                    Unid_Inv = p.Unidade != null ? p.Unidade.Sigla : "",
                    Tipo_Item = TipoItemEnum.MercadoriaRevenda,
                    Cod_Ncm = p.NCM,
                    Aliq_Icms = p.AliquotaICMS
                };
            }

            /// <summary>Os itens da nota somam-se em um C190 por CST, CFOP e alíquota do ICMS.</summary>
            internal Tuple<string, string, decimal> SelectC190GroupKey(NotaFiscalItem item)
            {
                return Tuple.Create(item.CST, item.CFOP, item.AliquotaICMS);
            }

            /// <summary>C190 do grupo; o valor da operação soma o dos itens, o ICMS ST e o IPI.</summary>
            internal RegistroC190 CreateRegistroC190(IGrouping<Tuple<string, string, decimal>, NotaFiscalItem> grupo)
            {
                return new RegistroC190
                {
                    Cst_Icms = grupo.Key.Item1,
                    Cfop = grupo.Key.Item2,
                    Aliq_Icms = grupo.Key.Item3,
                    Vl_Opr = grupo.Sum(i => i.ValorTotal + i.ValorICMSST + i.ValorIPI),
                    Vl_Bc_Icms = grupo.Sum(i => i.BaseICMS),
                    Vl_Icms = grupo.Sum(i => i.ValorICMS),
                    Vl_Bc_Icms_St = grupo.Sum(i => i.BaseICMSST),
                    Vl_Icms_St = grupo.Sum(i => i.ValorICMSST),
                    Vl_Ipi = grupo.Sum(i => i.ValorIPI)
                };
            }
        }
    }
}
