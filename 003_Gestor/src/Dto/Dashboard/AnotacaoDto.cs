/*
 * Note for the anotacao endpoint, linking a Mensagem to a FuncionarioId with its AtualizadoEm
 * timestamp.
 */
using Gestor.Atributos;
using System;

namespace Gestor.Dto.Dashboard
{
    [Endpoint("anotacao")]
    public class AnotacaoDto
    {
        public int FuncionarioId { get; set; }
        public string Mensagem { get; set; }
        public DateTime AtualizadoEm { get; set; }
    }
}
