using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Boleto2Net;
using Cybevia.Boleto.Interop.Enums;
using Cybevia.Boleto.Interop.Interfaces;
using Gestor;

namespace Cybevia.Boleto.Interop
{
    public class OpcoesBoleto
    {
        public bool UsarRateio { get; set; }
        public string Instrucao1 { get; set; }
        public string Instrucao2 { get; set; }
        public string Instrucao3 { get; set; }
    }

    public class ParametrosGeracao
    {
        public string Instrucao4 { get; set; }
        public string Instrucao5 { get; set; }
        public string CarteiraPadrao { get; set; }
        public string ConvenioPadrao { get; set; }
        public string VariacaoPadrao { get; set; }
        public int VersaoLayoutArquivo { get; set; }
        public string MensagemBoleto { get; set; }
        public bool TituloProtesto { get; set; }
        public int DiasProtesto { get; set; }
        public int DiasBaixa { get; set; }
        public Enums.TipoCarteira TipoCarteiraPadrao { get; set; }
        public PessoaCedente Pessoa { get; set; }
        public string PathTemplate { get; set; }
        public string LocalPagamento { get; set; }
        public string EsquemaCorHtml { get; set; }
        public string DiretorioRemessa { get; set; }
        public string DiretorioRemessaCLI { get; set; }
        public string InstrucaoSequenciaL { get; set; }
        public string SacadorAvalista { get; set; }
    }

    /// <summary>Boleto calculado de um título: nosso número, código de barras e linha digitável.</summary>
    public class BoletoGerado
    {
        public string NossoNumero { get; set; }
        public string DigitoNossoNumero { get; set; }
        public string NossoNumeroBoleto { get; set; }
        public string CodigoBarraNumerico { get; set; }
        public string LinhaDigitavel { get; set; }
    }

    /// <summary>
    /// Geração de boletos de uma conta (cedente): os títulos criados aqui viram boletos, arquivo
    /// de remessa, e os do arquivo de retorno são lidos de volta. O cálculo e os arquivos são do
    /// Boleto2Net.
    /// </summary>
    public partial class GeracaoBoleto : IDisposable
    {
        readonly List<ITituloBoleto> titulos = new List<ITituloBoleto>();

        public GeracaoBoleto()
        {
        }

        public string DiretorioTemplates { get; set; }
        public string DiretorioRemessa { get; set; }
        public bool UtilizarCodigoBarradoCaixa { get; set; }
        public bool GerarArquivo { get; set; }
        /// <summary>Código do banco (ex.: "001", "104").</summary>
        public string Banco { get; set; }
        public TipoRemessa Layout { get; set; }
        public TipoImpressaoBoletoEnum TipoImpressao { get; set; }
        public OpcoesBoleto Boleto { get; } = new OpcoesBoleto();
        public ParametrosGeracao Parametros { get; } = new ParametrosGeracao();

        public string CedenteNome { get; set; }
        public string CedenteCpfCnpj { get; set; }
        public string CodigoCedente { get; set; }
        public string Agencia { get; set; }
        public string DigitoAgencia { get; set; }
        public string Conta { get; set; }
        public string DigitoConta { get; set; }

        public List<ITituloBoleto> Titulos => titulos;

        /// <summary>Títulos lidos do retorno que trazem uma ocorrência.</summary>
        public IEnumerable<ITituloBoleto> Ocorrencias => titulos.Where(t => t.Ocorrencia != null).ToList();

        public ITituloBoleto CriarNovoTituloBoleto()
        {
            var titulo = new TituloBoleto();
            titulo.Banco = Banco;
            titulo.Carteira = Parametros.CarteiraPadrao;
            titulo.DataProcessamento = DateTime.Now;
            titulo.Parametros.LocalPagamento = Parametros.LocalPagamento;
            titulo.Parametros.PessoaCedente = Parametros.Pessoa;
            titulos.Add(titulo);
            return titulo;
        }

        public TituloBoletoRemessa Criar()
        {
            var titulo = new TituloBoletoRemessa();
            titulo.Dados.Banco = Banco;
            titulo.Dados.Carteira = Parametros.CarteiraPadrao;
            titulos.Add(titulo.Dados);
            return titulo;
        }

        /// <summary>Calcula o boleto do título (nosso número, código de barras, linha digitável).</summary>
        public BoletoGerado RetornaBoleto(ITituloBoleto titulo)
        {
            var boleto = ParaBoleto2Net(BancoCedente(), titulo);
            boleto.ValidarDados();
            var nn = boleto.NossoNumeroFormatado;
            return new BoletoGerado
            {
                NossoNumero = boleto.NossoNumero,
                DigitoNossoNumero = nn.Substring(nn.LastIndexOf('-') + 1),
                NossoNumeroBoleto = nn,
                CodigoBarraNumerico = boleto.CodigoBarra.CodigoDeBarras,
                LinhaDigitavel = boleto.CodigoBarra.LinhaDigitavel
            };
        }

        /// <summary>
        /// Calcula o boleto de cada título; com gerarArquivo, grava cada um em texto no diretório de
        /// remessa.
        /// </summary>
        public void GerarBoleto(bool gerarArquivo)
        {
            foreach (var titulo in titulos)
            {
                var gerado = RetornaBoleto(titulo);
                if (gerarArquivo || GerarArquivo)
                    File.WriteAllLines(Path.Combine(DiretorioRemessa ?? "", "BOLETO-" + (string.IsNullOrEmpty(titulo.NossoNumero) ? titulo.NumeroDocumento : titulo.NossoNumero) + ".txt"), new[]
                    {
                        CedenteNome, titulo.Sacado?.Nome, titulo.NumeroDocumento, gerado.NossoNumeroBoleto,
                        titulo.DataVencimento.ToString("dd/MM/yyyy"), titulo.ValorDocumento.ToString("N2"),
                        gerado.LinhaDigitavel, gerado.CodigoBarraNumerico
                    });
            }
        }

        /// <summary>Grava o arquivo de remessa dos títulos criados e devolve o seu caminho.</summary>
        public string GerarRemessa(int numeroRemessa)
        {
            // Sem documento do cedente na geração, vale o que os títulos trazem (TituloBoletoRemessa.Cedente).
            if (string.IsNullOrEmpty(CedenteCpfCnpj))
                CedenteCpfCnpj = titulos.OfType<TituloBoleto>().Select(t => t.CedenteCpfCnpj).FirstOrDefault(c => !string.IsNullOrEmpty(c));
            var banco = BancoCedente();
            var boletos = new Boletos { Banco = banco };
            foreach (var titulo in titulos)
                boletos.Add(ParaBoleto2Net(banco, titulo));
            var arquivo = Path.Combine(DiretorioRemessa ?? "", string.Format("REM{0:000}{1:000000}.rem", banco.Codigo, numeroRemessa));
            using (var stream = File.Open(arquivo, FileMode.Create))
                new ArquivoRemessa(banco, TipoArquivoRemessa(), numeroRemessa).GerarArquivoRemessa(boletos, stream);
            return arquivo;
        }

        /// <summary>
        /// Lê o arquivo de retorno: cada título lido entra em Titulos com a sua ocorrência, cujo tipo
        /// vem das regras do banco (Gestor.Classes.Boleto.Banco).
        /// </summary>
        public void LerRetornoBase(string pathArquivo)
        {
            var banco = BancoCodigo();
            var regras = Gestor.Classes.Boleto.Banco.Banco.GetBanco(banco.Codigo.ToString("000"));
            Boletos boletos;
            using (var stream = File.OpenRead(pathArquivo))
                boletos = new ArquivoRetorno(banco, TipoArquivoRemessa()).LerArquivoRetorno(stream);
            titulos.Clear();
            foreach (var b in boletos)
            {
                titulos.Add(new TituloBoleto
                {
                    Banco = Banco,
                    Titulo = b.NumeroDocumento,
                    NumeroDocumento = b.NumeroDocumento,
                    NossoNumero = b.NossoNumero,
                    SeuNumero = b.NumeroControleParticipante,
                    DataVencimento = b.DataVencimento,
                    DataCredito = b.DataCredito,
                    ValorTitulo = b.ValorTitulo,
                    ValorDocumento = b.ValorTitulo,
                    ValorDesconto = b.ValorDesconto,
                    ValorJuros = b.ValorJurosDia,
                    VlOutrasRetencoes = b.ValorPago,
                    Sacado = new SacadoBoleto { Nome = b.Sacado?.Nome, CpfCnpj = b.Sacado?.CPFCNPJ },
                    Ocorrencia = new OcorrenciaBoleto
                    {
                        Codigo = b.CodigoMovimentoRetorno,
                        Descricao = b.DescricaoMovimentoRetorno,
                        Tipo = regras.GetTipoOcorrencia(b.CodigoMovimentoRetorno)
                    }
                });
            }
        }

        /// <summary>Descarta os títulos criados e ainda não remetidos.</summary>
        public void DesfazerTransacao()
        {
            titulos.Clear();
        }

        public void Dispose()
        {
            titulos.Clear();
        }

        TipoArquivo TipoArquivoRemessa() => Layout == TipoRemessa.CNAB240 ? TipoArquivo.CNAB240 : TipoArquivo.CNAB400;

        IBanco BancoCodigo()
        {
            int codigo;
            int.TryParse(Banco.SomenteNumeros(), out codigo);
            var banco = Boleto2Net.Banco.Instancia(codigo);
            if (banco == null)
                throw new Exception(string.Format("Banco {0} não disponível para boletos.", Banco));
            return banco;
        }

        IBanco BancoCedente()
        {
            var banco = BancoCodigo();
            banco.Cedente = new Cedente
            {
                Nome = CedenteNome,
                CPFCNPJ = CedenteCpfCnpj,
                Codigo = CodigoCedente,
                ContaBancaria = new ContaBancaria
                {
                    Agencia = Agencia,
                    DigitoAgencia = DigitoAgencia,
                    Conta = Conta,
                    DigitoConta = DigitoConta,
                    CarteiraPadrao = Parametros.CarteiraPadrao,
                    VariacaoCarteiraPadrao = Parametros.VariacaoPadrao
                }
            };
            banco.FormataCedente();
            return banco;
        }

        static Boleto2Net.Boleto ParaBoleto2Net(IBanco banco, ITituloBoleto titulo)
        {
            var boleto = new Boleto2Net.Boleto(banco);
            if (!string.IsNullOrEmpty(titulo.Carteira))
                boleto.Carteira = titulo.Carteira;
            boleto.NossoNumero = titulo.NossoNumero ?? "";
            boleto.NumeroDocumento = titulo.NumeroDocumento ?? "";
            boleto.NumeroControleParticipante = titulo.SeuNumero ?? "";
            boleto.DataProcessamento = titulo.DataProcessamento == DateTime.MinValue ? DateTime.Today : titulo.DataProcessamento;
            boleto.DataVencimento = titulo.DataVencimento;
            boleto.ValorTitulo = titulo.ValorCobrado != 0m ? titulo.ValorCobrado : titulo.ValorTitulo != 0m ? titulo.ValorTitulo : titulo.ValorDocumento;
            boleto.ValorDesconto = titulo.ValorDesconto;
            boleto.ValorJurosDia = titulo.ValorJuros;
            boleto.ValorMulta = boleto.ValorTitulo * titulo.PercentualMulta / 100m;
            boleto.MensagemInstrucoesCaixa = titulo.InstrucoesCaixa ?? "";
            boleto.Sacado = new Sacado { Nome = titulo.Sacado?.Nome ?? "", CPFCNPJ = titulo.Sacado?.CpfCnpj ?? "" };
            var sacado = titulo.Sacado as SacadoBoleto;
            if (sacado != null)
            {
                boleto.Sacado.Endereco.LogradouroEndereco = sacado.Endereco ?? "";
                boleto.Sacado.Endereco.Cidade = sacado.Cidade ?? "";
                boleto.Sacado.Endereco.UF = sacado.UF ?? "";
            }
            return boleto;
        }
    }
}
