using System.Linq;
using Gestor.Infrastructure;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Diagnóstico de campos nulos (DiagnosticoNulos.Inspecionar) que o relatório de erros anexa.
    /// </summary>
    public class DiagnosticoNulosTests
    {
        public class ClienteDiag { public string Email { get; set; } }

        public class PedidoDiag
        {
            public string Nome;
            public int? Quantidade { get; set; }
            public ClienteDiag Cliente { get; set; }
            public ClienteDiag Entrega;
        }

        [Fact]
        public void Null_leaf_members_go_to_Simples_null_objects_to_Referencias_and_filled_objects_are_walked()
        {
            var r = DiagnosticoNulos.Inspecionar(new PedidoDiag { Cliente = new ClienteDiag() });

            Assert.Equal(new[] { "Entrega" }, r.Referencias.ToArray());
            Assert.Equal(new[] { "Cliente.Email", "Nome", "Quantidade" }, r.Simples.OrderBy(x => x).ToArray());
            Assert.True(DiagnosticoNulos.Inspecionar(null).Vazio);
        }
    }
}
