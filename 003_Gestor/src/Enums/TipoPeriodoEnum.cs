/*
 * TipoPeriodoEnum uses implicit values 0 to 10 in declared order, so Hoje is the default, and
 * inserting a member shifts every later value.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoPeriodoEnum
    {
        Hoje,
        EstaSemana,
        ProximaSemana,
        EsteMes,
        ProximoMes,
        EsteAno,
        Ano,
        Mes,
        Semana,
        Semestre,
        Trimestre
    }
}
