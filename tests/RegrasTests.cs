using Gestor.Ferramentas;
using Gestor.Utilitarios;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Regras dos utilitários de 003 em que os trabalhos se apoiam: validação da chave de acesso e valor por extenso.
    /// </summary>
    public class RegrasTests
    {
        [Fact]
        public void Chave_de_acesso_vale_com_mascara_quando_tem_44_digitos_e_modelo_55_ou_65()
        {
            Assert.True(DFeReferenciadoUtil.ChaveAcessoValida("3519 0112 3456 7800 0195 5500 1000 0001 2310 0000 1234"));
            Assert.False(DFeReferenciadoUtil.ChaveAcessoValida("35190112345678000195570010000001231000001234"));
            Assert.False(DFeReferenciadoUtil.ChaveAcessoValida("3519011234567800019555001000000123100000123"));
        }

        [Fact]
        public void Finalidade_em_branco_vale_zero_e_nota_normal_nao_emite_referencia_por_item()
        {
            Assert.Equal(0, DFeReferenciadoUtil.ExtrairFinalidade("   "));
            Assert.False(DFeReferenciadoUtil.ItemEmiteReferenciaPorItem(1, 0, "35190112345678000195550010000001231000001234", 1));
        }

        [Fact]
        public void Valor_por_extenso_escreve_reais_e_centavos_e_recusa_zero()
        {
            Assert.Equal("um mil e duzentos e trinta e quatro reais e cinquenta centavos", FuncoesRel.EscreverExtenso(1234.5m).Trim());
            Assert.Equal("um milhão de reais", FuncoesRel.EscreverExtenso(1000000m).Trim());
            Assert.Equal("Valor Zerado ou Fora do Intervalo!", FuncoesRel.EscreverExtenso(0));
        }

        // A refund's negative amount gets the out-of-range message instead of failing the report.
        [Fact]
        public void Valor_por_extenso_de_valor_negativo_da_a_mensagem_de_fora_do_intervalo()
        {
            Assert.Equal("Valor Zerado ou Fora do Intervalo!", FuncoesRel.EscreverExtenso(-150.25m));
        }

        // AddItem gives back the array with the item added at its end.
        [Fact]
        public void AddItem_devolve_o_vetor_com_o_item_no_fim()
        {
            var codigos = new[] { "7891000", "7892000" };
            codigos = codigos.AddItem("7893000");
            Assert.Equal(new[] { "7891000", "7892000", "7893000" }, codigos);
        }
    }
}
