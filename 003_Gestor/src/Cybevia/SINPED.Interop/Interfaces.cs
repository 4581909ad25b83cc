using System;
using System.Collections.Generic;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces.SPED;

namespace Cybevia.SINPED.Interop.Interfaces
{
    public interface IRegistro0000 { DateTime Dt_Ini { get; set; } DateTime Dt_Fin { get; set; } }
}

namespace Cybevia.SINPED.Interop.Interfaces.SpedFiscal
{
    public interface IRegistro0005 { }
    public interface IRegistro0100 { }
    public interface IRegistro0150 { string Cod_Part { get; set; } string Cod_Mun { get; set; } }
    public interface IRegistro0190 { string Unid { get; set; } }
    public interface IRegistro0200 { string Cod_Item { get; set; } }
}

namespace Cybevia.SINPED.Interop.Interfaces.SPED
{
    public interface IRegistroC100
    {
        string Cod_Part { get; set; }
        IndOperEnum Ind_Oper { get; set; }
        CodSitEnum Cod_Sit { get; set; }
        decimal Vl_Icms { get; set; }
        IList<IRegistroC170> RegistrosC170 { get; }
        IList<IRegistroC190> RegistrosC190 { get; }
    }

    public interface IRegistroC170 { }

    public interface IRegistroC190
    {
        string Cst_Icms { get; set; }
        string Cfop { get; set; }
        decimal Vl_Opr { get; set; }
        decimal Vl_Bc_Icms_St { get; set; }
        decimal Vl_Icms_St { get; set; }
    }

    public interface IRegistroE100 { DateTime Dt_Ini { get; set; } DateTime Dt_Fin { get; set; } }

    public interface IRegistroE110
    {
        decimal Vl_Tot_Debitos { get; set; }
        decimal Vl_Tot_Creditos { get; set; }
        decimal Vl_Sld_Apurado { get; set; }
        decimal Vl_Icms_Recolher { get; set; }
        decimal Vl_Sld_Credor_Transportar { get; set; }
    }

    public interface IRegistroE116
    {
        string Cod_Or { get; set; }
        decimal Vl_Or { get; set; }
        DateTime Dt_Vcto { get; set; }
        string Cod_Rec { get; set; }
        string Mes_Ref { get; set; }
    }

    public interface IRegistroE200
    {
        string Uf { get; set; }
        DateTime Dt_Ini { get; set; }
        DateTime Dt_Fin { get; set; }
        Cybevia.SINPED.Interop.Classes.SPED.RegistroE210 RegistroE210 { get; }
    }
}
