/*
 * Tells whether an undetermined result arose on sending or on query; Consulta switches the
 * exception message format.
 */
namespace Gestor.Abstractions;

public enum OrigemRetornoIndeterminado
{
    Envio = 0,
    Consulta = 1
}
