/*
 * Holds one commission: the Correntista it belongs to, its date and amount.
 */
using System;

namespace Gestor.Modelos;

public class Comissao : Modelo
{
    public Comissao() { }
    public virtual Correntista Funcionario { get; set; } = default!;
    public virtual DateTime Data { get; set; }
    public virtual decimal ValorComissao { get; set; }

}
