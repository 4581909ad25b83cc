using System;
using System.Globalization;
using System.Threading;
using DFe.Classes.Entidades;
using Gestor;
using Gestor.Abstractions;
using Gestor.Enums;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Regras de conversão que telas e controllers usam através de Gestor.ConvertExt.
    /// </summary>
    public class ControllersTests
    {
        [Fact]
        public void Decimal_text_takes_dot_or_comma_as_the_decimal_mark_in_the_brazilian_culture_and_bad_text_gives_zero()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                Assert.Equal(12.5m, "12.5".ToDecimal());
                Assert.Equal(12.5m, "12,5".ToDecimal());
                Assert.Equal(0m, "doze".ToDecimal());
                Assert.Equal(0m, DBNull.Value.ToDecimal());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void Money_values_are_truncated_unless_rounding_is_asked()
        {
            Assert.Equal(2.99m, 2.999m.ToValor());
            Assert.Equal(3.00m, 2.996m.ToValor(2, false));
            Assert.Equal(1.234m, 1.2349m.ToValor(3));
        }

        [Fact]
        public void Flags_read_S_1_and_true_as_yes_and_anything_else_as_no()
        {
            Assert.True("s".ToBool());
            Assert.True(1.ToBool());
            Assert.True("True".ToBool());
            Assert.False("N".ToBool());
            Assert.False(((object)null).ToBool());
        }

        [Fact]
        public void Unknown_enum_text_falls_back_to_Nenhum_and_an_unknown_state_is_refused()
        {
            Assert.Equal(ModeloImpressoraEnum.Elgin, "Elgin".CheckAndConvert(typeof(ModeloImpressoraEnum)));
            Assert.Equal(ModeloImpressoraEnum.Nenhum, "Epson".CheckAndConvert(typeof(ModeloImpressoraEnum)));
            Assert.Equal(Estado.RS, "rs".EstadoSigla());
            Assert.Throws<Exception>(() => "XX".EstadoSigla());
        }

        [Fact]
        public void Sefaz_status_100_is_authorised_a_listed_or_negative_code_refused_and_an_unknown_one_indeterminate()
        {
            Assert.Equal(ClassificacaoRetornoSefaz.Autorizado, ClassificadorRetornoSefaz.Classificar(100));
            Assert.Equal(ClassificacaoRetornoSefaz.NaoAutorizado, ClassificadorRetornoSefaz.Classificar(999));
            Assert.Equal(ClassificacaoRetornoSefaz.NaoAutorizado, ClassificadorRetornoSefaz.Classificar(-1));
            Assert.Equal(ClassificacaoRetornoSefaz.Indeterminado, ClassificadorRetornoSefaz.Classificar(0));
            Assert.Equal(ClassificacaoRetornoSefaz.Indeterminado, ClassificadorRetornoSefaz.Classificar(204));
        }

        [Fact]
        public void An_unconfirmed_rejection_asks_for_a_new_query_instead_of_a_correction()
        {
            var confirmada = new RejeicaoSefazException(539, "Duplicidade de NF-e");
            var naoConfirmada = new RejeicaoSefazException(0, " ", new Exception("timeout"));

            Assert.Contains("(cStat 539)", confirmada.Message);
            Assert.Contains("Corrija os dados", confirmada.Message);
            Assert.DoesNotContain("cStat", naoConfirmada.Message);
            Assert.Contains("deve ser consultada novamente", naoConfirmada.Message);
            Assert.DoesNotContain("Retorno recebido", naoConfirmada.Message);
        }

        [Fact]
        public void Documents_keep_only_letters_and_digits_cut_to_the_field_size()
        {
            Assert.Equal("Acao123456", "Ação 12.3/4-5\t6".LetrasNumeros());
            Assert.Equal("1234567800", "12.345.678/0001-95".NotNull(10, true));
        }
    }
}
