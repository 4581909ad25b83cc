// Tipo aninhado de frmMovimento: guarda o movimento que a condição da consulta de
// SalvarMovimento lê pelo campo Movimento (GetField("Movimento")).
namespace Gestor
{
    partial class frmMovimento
    {
        private sealed class MovimentoHolder
        {
            public Gestor.Modelos.Movimento Movimento;
        }
    }
}
