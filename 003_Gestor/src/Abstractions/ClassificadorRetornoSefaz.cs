/*
 * Classifies a SEFAZ status code (cStat) into one of three outcomes using two fixed code lists.
 * Success codes are checked first, so a code in both lists would count as authorized. Negative
 * codes or listed failure codes are treated as not authorized, and anything else is undetermined.
 */
using System.Linq;

namespace Gestor.Abstractions;

public enum ClassificacaoRetornoSefaz
{
    Autorizado = 0,
    Indeterminado = 1,
    NaoAutorizado = 2
}

public static class ClassificadorRetornoSefaz
{
    private static readonly int[] CodigosSucesso =
    [
        100,
        110,
        150,
        301
    ];

    private static readonly int[] CodigosFalha =
    [
        1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010, 1011, 1012, 1013, 1014, 1015, 1016, 1017, 1018, 1019,
        2000, 2001, 2002, 2003, 2004, 2005, 2006, 2007, 2008, 2009, 2010, 2011, 2012, 2013, 2014, 2015, 2016, 2017, 2018, 2019, 2020, 2021, 2022, 2023,
        3000, 3001, 3002, 3003, 3004, 3005, 3006, 3007, 3008, 3009, 3010, 3011, 3012, 3013, 3014, 3015, 3016, 3017, 3018,
        4000, 4001, 4002, 4003, 4004, 4005, 4006, 4007, 4008, 4009, 4010, 4011, 4012, 4013, 4014, 4015, 4016, 4017, 4018, 4019, 4020, 4021, 4022, 4023,
        5000, 5001, 5002, 5003, 5004, 5005, 5006, 5007, 5008, 5009, 5010, 5011, 5012, 5013, 5014, 5015, 5016, 5017, 5018,
        6000, 6001, 6002,
        7000, 7001, 7002, 7003, 7004, 7005, 7006, 7007, 7008, 7009,
        8000, 8001, 8002, 8003, 8004, 8005, 8006, 8007, 8008, 8009, 8010,
        9000, 9001, 9002, 9003, 9004, 9005, 9006, 9007, 9008, 9009, 9010, 9011, 9012, 9013, 9014, 9015, 9016, 9017, 9018, 9999, 999
    ];

    /// <summary>
    /// For example, 301 gives Autorizado, -5 gives NaoAutorizado, and 0 or 204 (in neither list)
    /// give Indeterminado.
    /// </summary>
    public static ClassificacaoRetornoSefaz Classificar(int cStat)
    {
        if (CodigosSucesso.Contains(cStat))
        {
            return ClassificacaoRetornoSefaz.Autorizado;
        }

        // Negative codes are rejected even though no list holds them, so callers can pass a
        // negative value to force NaoAutorizado.
        if (cStat < 0 || CodigosFalha.Contains(cStat))
        {
            return ClassificacaoRetornoSefaz.NaoAutorizado;
        }

        return ClassificacaoRetornoSefaz.Indeterminado;
    }
}
