/*
 * SituacaoImportacaoXMLEnum numbers four members 1 to 4, and xmlEnviado is the only member name
 * that starts in lower case.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums.Situacao
{
    public enum SituacaoImportacaoXMLEnum
    {
        Aberto = 1,
        Confirmado = 2,
        Pendente = 3,
        xmlEnviado = 4
    }
}
