// Stand-in for ACBr.Net.NFSe (the real one can't be had here): the service invoice (RPS/NFS-e) the
// project fills in and reads back.
using System;
using System.Collections.Generic;

namespace ACBr.Net.NFSe.Nota
{
    public enum SituacaoNFSeRps { Normal = 1, Cancelado = 2 }

    public enum TipoRps { RPS = 1, NFConjugada = 2, Cupom = 3 }

    /// <summary>ABRASF nature of operation; 0 is no nature.</summary>
    public enum NaturezaOperacao { Nenhuma = 0, NT01 = 1, NT02 = 2, NT03 = 3, NT04 = 4, NT05 = 5, NT06 = 6 }

    public enum RegimeEspecialTributacao
    {
        Nenhum = 0,
        MicroempresaMunicipal = 1,
        Estimativa = 2,
        SociedadeProfissionais = 3,
        Cooperativa = 4,
        MicroempresarioIndividual = 5,
        MicroempresarioEmpresaPP = 6
    }

    public enum NFSeSimNao { Sim = 1, Nao = 2 }

    public enum SituacaoTributaria { Retencao = 1, Normal = 2, Substituicao = 3 }

    public class NotaFiscal
    {
        public IdentificacaoNFSe IdentificacaoNFSe { get; } = new IdentificacaoNFSe();
        public IdentificacaoRps IdentificacaoRps { get; } = new IdentificacaoRps();
        public SituacaoNFSeRps Situacao { get; set; }
        public NaturezaOperacao NaturezaOperacao { get; set; }
        public RegimeEspecialTributacao RegimeEspecialTributacao { get; set; }
        public NFSeSimNao OptanteSimplesNacional { get; set; } = NFSeSimNao.Nao;
        public NFSeSimNao IncentivadorCultural { get; set; } = NFSeSimNao.Nao;
        public Servico Servico { get; } = new Servico();
        public string OutrasInformacoes { get; set; }
        public Tomador Tomador { get; } = new Tomador();
    }

    public class NotaFiscalCollection : List<NotaFiscal>
    {
        public NotaFiscal AddNew()
        {
            var nota = new NotaFiscal();
            Add(nota);
            return nota;
        }
    }

    public class IdentificacaoNFSe
    {
        public string Numero { get; set; }
        public string Chave { get; set; }
        public DateTime DataEmissao { get; set; }
    }

    public class IdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public TipoRps Tipo { get; set; }
        public DateTime DataEmissao { get; set; }
    }

    public class Servico
    {
        public string ItemListaServico { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string CodigoCnae { get; set; }
        public int CodigoMunicipio { get; set; }
        public string Discriminacao { get; set; }
        public Valores Valores { get; } = new Valores();
    }

    public class Valores
    {
        public SituacaoTributaria IssRetido { get; set; } = SituacaoTributaria.Normal;
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorInss { get; set; }
        public decimal ValorIr { get; set; }
        public decimal ValorCsll { get; set; }
        public decimal ValorIss { get; set; }
        public decimal ValorIssRetido { get; set; }
        public decimal OutrasRetencoes { get; set; }
        public decimal BaseCalculo { get; set; }
        public decimal Aliquota { get; set; }
        public decimal ValorLiquidoNfse { get; set; }
        public decimal DescontoIncondicionado { get; set; }
        public decimal DescontoCondicionado { get; set; }
    }

    public class Tomador
    {
        public string CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string RazaoSocial { get; set; }
        public Endereco Endereco { get; } = new Endereco();
        public Contato Contato { get; } = new Contato();
    }

    public class Endereco
    {
        public string TipoLogradouro { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string TipoBairro { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public int CodigoMunicipio { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
        public int CodigoPais { get; set; }
        public string Pais { get; set; }
    }

    public class Contato
    {
        public string DDD { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
    }
}
