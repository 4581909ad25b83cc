// Stand-in for Boleto2Net (bank slips), the real one can't be had here: the slip, its parties
// and the enums, with only the members Gestor uses.
using System;
using System.Collections.Generic;

namespace Boleto2Net
{
    public enum TipoArquivo { CNAB240 = 240, CNAB400 = 400 }
    public enum TipoCarteira { CarteiraCobrancaSimples = 1, CarteiraCobrancaVinculada = 2, CarteiraCobrancaCaucionada = 3, CarteiraCobrancaDescontada = 4 }
    public enum TipoImpressaoBoleto { Banco = 1, Empresa = 2 }
    public enum TipoFormaCadastramento { ComRegistro = 1, SemRegistro = 2 }
    public enum TipoEspecieDocumento { NaoDefinido = 0, CH = 1, DM = 2, DS = 4, NP = 12, RC = 17, OU = 99 }

    public class Endereco
    {
        public string LogradouroEndereco { get; set; } = "";
        public string LogradouroNumero { get; set; } = "";
        public string LogradouroComplemento { get; set; } = "";
        public string Bairro { get; set; } = "";
        public string Cidade { get; set; } = "";
        public string UF { get; set; } = "";
        public string CEP { get; set; } = "";

        public string End { get => LogradouroEndereco; set => LogradouroEndereco = value; }
        public string Numero { get => LogradouroNumero; set => LogradouroNumero = value; }
        public string Complemento { get => LogradouroComplemento; set => LogradouroComplemento = value; }
        public string LogradouroEnderecoNumero => string.IsNullOrEmpty(LogradouroNumero) ? LogradouroEndereco : LogradouroEndereco + ", " + LogradouroNumero;
        public string EnderecoResumido => string.Join(" - ", new[] { LogradouroEnderecoNumero, Bairro }).Trim(' ', '-');

        public override string ToString()
        {
            var cidade = string.IsNullOrEmpty(UF) ? Cidade : Cidade + "/" + UF;
            var partes = new List<string>();
            foreach (var p in new[] { LogradouroEnderecoNumero, LogradouroComplemento, Bairro, cidade, CEP })
                if (!string.IsNullOrEmpty(p)) partes.Add(p);
            return string.Join(" - ", partes);
        }
    }

    public class ContaBancaria
    {
        public string Agencia { get; set; } = "";
        public string DigitoAgencia { get; set; } = "";
        public string Conta { get; set; } = "";
        public string DigitoConta { get; set; } = "";
        public string CarteiraPadrao { get; set; } = "";
        public string VariacaoCarteiraPadrao { get; set; } = "";
        public TipoCarteira TipoCarteiraPadrao { get; set; } = TipoCarteira.CarteiraCobrancaSimples;
        public TipoImpressaoBoleto TipoImpressaoBoleto { get; set; } = TipoImpressaoBoleto.Empresa;
        public TipoFormaCadastramento TipoFormaCadastramento { get; set; } = TipoFormaCadastramento.ComRegistro;
    }

    public class Sacado
    {
        public string CPFCNPJ { get; set; } = "";
        public string Nome { get; set; } = "";
        public Endereco Endereco { get; set; } = new Endereco();
    }

    public class Cedente
    {
        public string CPFCNPJ { get; set; } = "";
        public string Nome { get; set; } = "";
        public string Codigo { get; set; } = "";
        public string CodigoTransmissao { get; set; } = "";
        public Endereco Endereco { get; set; } = new Endereco();
        public ContaBancaria ContaBancaria { get; set; } = new ContaBancaria();

        /// <summary>"agência-dv / conta-dv" as printed in the slip's beneficiary box (set by FormataCedente).</summary>
        public string CedenteAgenciaContaCodigoBanco { get; set; } = "";

        public override string ToString()
        {
            return string.IsNullOrEmpty(CPFCNPJ) ? Nome : Nome + " - " + CPFCNPJ;
        }
    }

    public class Instrucao
    {
        public string Codigo { get; set; } = "";
        public string Descricao { get; set; } = "";
    }

    /// <summary>The bar code and its digitable line (filled by Boleto.ValidarDados).</summary>
    public class CodigoBarra
    {
        public string CampoLivre { get; set; } = "";
        public string CodigoDeBarras { get; set; } = "";
        public string LinhaDigitavel { get; set; } = "";
    }

    public class Boletos : List<Boleto>
    {
        public IBanco Banco { get; set; }
    }
}
