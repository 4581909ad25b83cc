using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class CTeParticipantesTests
    {
        // Picking the sender of a CT-e fills the sender fields from the account holder: the document always,
        // the others only where nothing was typed.
        [Fact]
        public void Sender_fills_the_CTe_sender_fields_keeping_typed_ones()
        {
            var cidade = new Cidade();
            var cte = new ConhecimentoTransporte { RemetenteRazaoSocial = "Digitada", RemetenteCNPJCPF = "1" };
            cte.Remetente = new Correntista { TipoPessoa = TipoPessoaEnum.Juridica, CPF_CNPJ = "11222333000181", RG_IE = "110042490114",
                RazaoSocial = "Transportes Silva", NomeFantasia = "Silva", NomeBairro = "Centro", Cidade = cidade, Telefone = "1133334444" };

            Assert.Equal("11222333000181", cte.RemetenteCNPJCPF);
            Assert.Equal(TipoDocumentoEnum.CNPJ, cte.RemetenteTipoDoc);
            Assert.Equal("110042490114", cte.RemetenteIE);
            Assert.Equal("Digitada", cte.RemetenteRazaoSocial);
            Assert.Equal("Silva", cte.RemetenteNomeFantasia);
            Assert.Equal("Centro", cte.RemetenteBairro);
            Assert.Same(cidade, cte.RemetenteCidade);
            Assert.Equal("1133334444", cte.RemetenteTelefone);
        }

        // A foreign sender without a document keeps the document typed on the CT-e.
        [Fact]
        public void Foreign_sender_without_document_keeps_the_typed_one()
        {
            var cte = new ConhecimentoTransporte { RemetenteCNPJCPF = "PASS123" };
            cte.Remetente = new Correntista { TipoPessoa = TipoPessoaEnum.Estrangeiro };

            Assert.Equal("PASS123", cte.RemetenteCNPJCPF);
            Assert.Equal(TipoDocumentoEnum.Estrangeiro, cte.RemetenteTipoDoc);
        }

        // Picking the payer fills the payer fields (document, IE, address, city, country) where nothing was typed.
        [Fact]
        public void Payer_fills_the_CTe_payer_fields()
        {
            var cidade = new Cidade();
            var cte = new ConhecimentoTransporte { TomadorNumero = "10" };
            cte.Tomador = new Correntista { TipoPessoa = TipoPessoaEnum.Juridica, CPF_CNPJ = "11222333000181", RG_IE = "110042490114",
                RazaoSocial = "Loja Sul", Numero = "99", NomeBairro = "Centro", Cidade = cidade, Pais = new Pais { Codigo = "1058" } };

            Assert.Equal("11222333000181", cte.TomadorCNPJCPF);
            Assert.Equal("110042490114", cte.TomadorIE);
            Assert.Equal("Loja Sul", cte.TomadorRazaoSocial);
            Assert.Equal("10", cte.TomadorNumero);
            Assert.Equal("Centro", cte.TomadorBairro);
            Assert.Same(cidade, cte.TomadorCidade);
            Assert.Equal("1058", cte.TomadorPais);
        }
    }
}
