using System;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class TransporteTests
    {
        // Giving a vehicle its owner fills the owner fields from the account holder: CPF/CNPJ, name, and the
        // CT-e RNTRC and IE only where none was typed.
        [Fact]
        public void Owner_fills_the_vehicle_owner_fields_keeping_typed_ones()
        {
            var veiculo = new Veiculo { ProprietarioIE = "ISENTO" };
            veiculo.Proprietario = new Correntista { CPF_CNPJ = "12345678901", RazaoSocial = "Transportes Silva", CTeNroRNTRC = "12345678", CTeIE = "110042490114" };

            Assert.Equal("12345678901", veiculo.ProprietarioCNPJCPF);
            Assert.Equal(TipoDocumentoEnum.OutroDocumento, veiculo.ProprietarioTipoDoc);
            Assert.Equal("12345678", veiculo.ProprietarioRNTRC);
            Assert.Equal("ISENTO", veiculo.ProprietarioIE);
            Assert.Equal("Transportes Silva", veiculo.ProprietarioRazaoSocialNome);
        }

        // The refresh overwrites: a vehicle-type owner gives its auxiliary CNPJ and the CT-e document kind.
        [Fact]
        public void Refresh_from_a_vehicle_type_owner_takes_its_auxiliary_CNPJ()
        {
            var veiculo = new Veiculo { Proprietario = new Correntista { CPF_CNPJ = "12345678901" } };
            veiculo.Proprietario.TipoCorrentista = (int)TipoCorrentista.Veiculo;
            veiculo.Proprietario.AuxiliarCNPJ = "11222333000181";

            veiculo.AtualizarDadosProprietario();

            Assert.Equal("11222333000181", veiculo.ProprietarioCNPJCPF);
            Assert.Equal(TipoDocumentoEnum.CTe, veiculo.ProprietarioTipoDoc);
        }

        // Deleting a vehicle that a CT-e still carries, here as its last vehicle (Veiculo4), is refused.
        [Fact]
        public void A_vehicle_still_on_a_CTe_as_its_last_vehicle_is_not_deleted()
        {
            BancoGestor.Criar();
            var veiculo = new Veiculo { Placa = "ABC1234" };
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.Save(veiculo);
                sessao.Save(new ConhecimentoTransporte { Veiculo4 = veiculo });
                sessao.Flush();
            }

            var erro = Assert.Throws<Exception>(() => veiculo.ExcluirRegistro());
            Assert.Equal("Há 1 Conhecimentos de Transporte ligados a este registro!", erro.Message);
        }

        // An event that holds the authorisation of the CT-e is never deleted.
        [Fact]
        public void Authorised_CTe_event_is_not_deleted()
        {
            var evento = new ConhecimentoTransporteEvento { TipoEvento = CTeTipoEvento.Autorizado };

            var erro = Assert.Throws<Exception>(() => evento.ExcluirRegistro());
            Assert.Contains("autorização de uso", erro.Message);
        }

        // MDF-e payment, bank details: the payment institution's CNPJ, leading zeros included, and a CNPJ PIX key are
        // kept as typed.
        [Fact]
        public void MDFe_bank_details_keep_the_institution_CNPJ_and_the_PIX_key()
        {
            BancoGestor.Criar();
            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                id = sessao.Save(new ManifestoEletronicoInfoBancaria { CNPJIPEF = "00000000000191", PIX = "11222333000181" });
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var banco = sessao.Get<ManifestoEletronicoInfoBancaria>(id);
                Assert.Equal(new[] { "00000000000191", "11222333000181" }, new[] { banco.CNPJIPEF, banco.PIX });
            }
        }
    }
}
