using SuperNF;
using Xunit;

namespace Tests
{
    public class DadosRetornoTests
    {
        [Fact]
        public void ParseRetorno_reads_the_six_fields_in_order_and_refuses_a_short_reply()
        {
            var dr = DadosRetorno.ParseRetorno("100|Autorizado|123|2026-12-13 10:00|35261212345678000199550010000000011000000010|obs|extra");
            Assert.Equal("100", dr.Status);
            Assert.Equal("Autorizado", dr.Mensagem);
            Assert.Equal("123", dr.Recibo);
            Assert.Equal("35261212345678000199550010000000011000000010", dr.ChaveAcesso);
            Assert.Equal("obs", dr.MsgComplementar);
            Assert.Null(DadosRetorno.ParseRetorno("100|Autorizado"));
        }
    }
}
