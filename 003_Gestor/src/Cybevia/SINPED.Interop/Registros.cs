using System;
using System.Collections.Generic;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces;
using Cybevia.SINPED.Interop.Interfaces.SPED;
using Cybevia.SINPED.Interop.Interfaces.SpedFiscal;
using FiscalBr.Common.Sped;

namespace Cybevia.SINPED.Interop.Classes.SPED
{
    // Registros da EFD ICMS/IPI; os campos, na ordem do leiaute, viram a linha |REG|campo|...|
    // pelo escritor de registros do FiscalBr.

    public class Registro0000 : RegistroSped, IRegistro0000
    {
        public Registro0000() : base("0000") { }
        public CodVerEnum Cod_Ver { get; set; }
        public CodFinEnum Cod_Fin { get; set; }
        public DateTime Dt_Ini { get; set; }
        public DateTime Dt_Fin { get; set; }
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public string Cpf { get; set; }
        public string Uf { get; set; }
        public string Ie { get; set; }
        public string Cod_Mun { get; set; }
        public string Im { get; set; }
        public string Suframa { get; set; }
        public IndPerfilEnum Ind_Perfil { get; set; }
        public IndAtivEnum Ind_Ativ { get; set; }
    }

    public class RegistroAbertura : RegistroSped
    {
        public RegistroAbertura(string reg) : base(reg) { }
        public IndMovEnum IndMov { get; set; }
    }

    public class RegistroEncerramento : RegistroSped
    {
        public RegistroEncerramento(string reg) : base(reg) { }
        public int Qtd_Lin { get; set; }
    }

    public class Registro0005 : RegistroSped, IRegistro0005
    {
        public Registro0005() : base("0005") { }
        public string Fantasia { get; set; }
        public string Cep { get; set; }
        public string End { get; set; }
        public string Num { get; set; }
        public string Compl { get; set; }
        public string Bairro { get; set; }
        public string Fone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
    }

    public class Registro0100 : RegistroSped, IRegistro0100
    {
        public Registro0100() : base("0100") { }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Crc { get; set; }
        public string Cnpj { get; set; }
        public string Cep { get; set; }
        public string End { get; set; }
        public string Num { get; set; }
        public string Compl { get; set; }
        public string Bairro { get; set; }
        public string Fone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Cod_Mun { get; set; }
    }

    public class Registro0150 : RegistroSped, IRegistro0150
    {
        public Registro0150() : base("0150") { }
        public string Cod_Part { get; set; }
        public string Nome { get; set; }
        public string Cod_Pais { get; set; }
        public string Cnpj { get; set; }
        public string Cpf { get; set; }
        public string Ie { get; set; }
        public string Cod_Mun { get; set; }
        public string Suframa { get; set; }
        public string End { get; set; }
        public string Num { get; set; }
        public string Compl { get; set; }
        public string Bairro { get; set; }
    }

    public class Registro0190 : RegistroSped, IRegistro0190
    {
        public Registro0190() : base("0190") { }
        public string Unid { get; set; }
        public string Descr { get; set; }
    }

    public class Registro0200 : RegistroSped, IRegistro0200
    {
        public Registro0200() : base("0200") { }
        public string Cod_Item { get; set; }
        public string Descr_Item { get; set; }
        public string Cod_Barra { get; set; }
        public string Cod_Ant_Item { get; set; }
        public string Unid_Inv { get; set; }
        public TipoItemEnum Tipo_Item { get; set; }
        public string Cod_Ncm { get; set; }
        public string Ex_Ipi { get; set; }
        public string Cod_Gen { get; set; }
        public string Cod_Lst { get; set; }
        public decimal Aliq_Icms { get; set; }
    }

    public class RegistroC100 : RegistroSped, IRegistroC100
    {
        public RegistroC100() : base("C100") { }
        public IndOperEnum Ind_Oper { get; set; }
        public IndEmitEnum Ind_Emit { get; set; }
        public string Cod_Part { get; set; }
        public string Cod_Mod { get; set; }
        public CodSitEnum Cod_Sit { get; set; }
        public string Ser { get; set; }
        public string Num_Doc { get; set; }
        public string Chv_Nfe { get; set; }
        public DateTime Dt_Doc { get; set; }
        public DateTime Dt_E_S { get; set; }
        public decimal Vl_Doc { get; set; }
        public IndPgtoEnum Ind_Pgto { get; set; }
        public decimal Vl_Desc { get; set; }
        public decimal Vl_Abat_Nt { get; set; }
        public decimal Vl_Merc { get; set; }
        public IndFrtEnum Ind_Frt { get; set; }
        public decimal Vl_Frt { get; set; }
        public decimal Vl_Seg { get; set; }
        public decimal Vl_Out_Da { get; set; }
        public decimal Vl_Bc_Icms { get; set; }
        public decimal Vl_Icms { get; set; }
        public decimal Vl_Bc_Icms_St { get; set; }
        public decimal Vl_Icms_St { get; set; }
        public decimal Vl_Ipi { get; set; }
        public decimal Vl_Pis { get; set; }
        public decimal Vl_Cofins { get; set; }
        public decimal Vl_Pis_St { get; set; }
        public decimal Vl_Cofins_St { get; set; }
        [SpedIgnorar] public IList<IRegistroC170> RegistrosC170 { get; } = new List<IRegistroC170>();
        [SpedIgnorar] public IList<IRegistroC190> RegistrosC190 { get; } = new List<IRegistroC190>();
    }

    public class RegistroC170 : RegistroSped, IRegistroC170
    {
        public RegistroC170() : base("C170") { }
        public string Num_Item { get; set; }
        public string Cod_Item { get; set; }
        public string Descr_Compl { get; set; }
        public decimal Qtd { get; set; }
        public string Unid { get; set; }
        public decimal Vl_Item { get; set; }
        public decimal Vl_Desc { get; set; }
        public string Ind_Mov { get; set; }
        public string Cst_Icms { get; set; }
        public string Cfop { get; set; }
        public string Cod_Nat { get; set; }
        public decimal Vl_Bc_Icms { get; set; }
        public decimal Aliq_Icms { get; set; }
        public decimal Vl_Icms { get; set; }
        public decimal Vl_Bc_Icms_St { get; set; }
        public decimal Aliq_St { get; set; }
        public decimal Vl_Icms_St { get; set; }
        public string Ind_Apur { get; set; }
        public string Cst_Ipi { get; set; }
        public string Cod_Enq { get; set; }
        public decimal Vl_Bc_Ipi { get; set; }
        public decimal Aliq_Ipi { get; set; }
        public decimal Vl_Ipi { get; set; }
        public string Cst_Pis { get; set; }
        public decimal Vl_Bc_Pis { get; set; }
        public decimal Aliq_Pis { get; set; }
        public decimal Vl_Pis { get; set; }
        public string Cst_Cofins { get; set; }
        public decimal Vl_Bc_Cofins { get; set; }
        public decimal Aliq_Cofins { get; set; }
        public decimal Vl_Cofins { get; set; }
        public string Cod_Cta { get; set; }
    }

    public class RegistroC190 : RegistroSped, IRegistroC190
    {
        public RegistroC190() : base("C190") { }
        public string Cst_Icms { get; set; }
        public string Cfop { get; set; }
        public decimal Aliq_Icms { get; set; }
        public decimal Vl_Opr { get; set; }
        public decimal Vl_Bc_Icms { get; set; }
        public decimal Vl_Icms { get; set; }
        public decimal Vl_Bc_Icms_St { get; set; }
        public decimal Vl_Icms_St { get; set; }
        public decimal Vl_Red_Bc { get; set; }
        public decimal Vl_Ipi { get; set; }
        public string Cod_Obs { get; set; }
    }

    public class RegistroE100 : RegistroSped, IRegistroE100
    {
        public RegistroE100() : base("E100") { }
        public DateTime Dt_Ini { get; set; }
        public DateTime Dt_Fin { get; set; }
    }

    public class RegistroE110 : RegistroSped, IRegistroE110
    {
        public RegistroE110() : base("E110") { }
        public decimal Vl_Tot_Debitos { get; set; }
        public decimal Vl_Aj_Debitos { get; set; }
        public decimal Vl_Tot_Aj_Debitos { get; set; }
        public decimal Vl_Estornos_Cred { get; set; }
        public decimal Vl_Tot_Creditos { get; set; }
        public decimal Vl_Aj_Creditos { get; set; }
        public decimal Vl_Tot_Aj_Creditos { get; set; }
        public decimal Vl_Estornos_Deb { get; set; }
        public decimal Vl_Sld_Credor_Ant { get; set; }
        public decimal Vl_Sld_Apurado { get; set; }
        public decimal Vl_Tot_Ded { get; set; }
        public decimal Vl_Icms_Recolher { get; set; }
        public decimal Vl_Sld_Credor_Transportar { get; set; }
        public decimal Deb_Esp { get; set; }
    }

    public class RegistroE116 : RegistroSped, IRegistroE116
    {
        public RegistroE116() : base("E116") { }
        public string Cod_Or { get; set; }
        public decimal Vl_Or { get; set; }
        public DateTime Dt_Vcto { get; set; }
        public string Cod_Rec { get; set; }
        public string Num_Proc { get; set; }
        public string Ind_Proc { get; set; }
        public string Proc { get; set; }
        public string Txt_Compl { get; set; }
        public string Mes_Ref { get; set; }
    }

    public class RegistroE200 : RegistroSped, IRegistroE200
    {
        public RegistroE200() : base("E200") { }
        public string Uf { get; set; }
        public DateTime Dt_Ini { get; set; }
        public DateTime Dt_Fin { get; set; }
        [SpedIgnorar] public RegistroE210 RegistroE210 { get; } = new RegistroE210();
    }

    public class RegistroE210 : RegistroSped
    {
        public RegistroE210() : base("E210") { }
        public IndMovEnum Ind_Mov_St { get; set; }
        public decimal Vl_Sld_Cred_Ant_St { get; set; }
        public decimal Vl_Devol_St { get; set; }
        public decimal Vl_Ressarc_St { get; set; }
        public decimal Vl_Out_Cred_St { get; set; }
        public decimal Vl_Aj_Creditos_St { get; set; }
        public decimal Vl_Retencao_St { get; set; }
        public decimal Vl_Out_Deb_St { get; set; }
        public decimal Vl_Aj_Debitos_St { get; set; }
        public decimal Vl_Sld_Dev_Ant_St { get; set; }
        public decimal Vl_Deducoes_St { get; set; }
        public decimal Vl_Icms_Recol_St { get; set; }
        public decimal Vl_Sld_Cred_St_Transportar { get; set; }
        public decimal Deb_Esp_St { get; set; }
    }

    public class RegistroH005 : RegistroSped
    {
        public RegistroH005() : base("H005") { }
        public DateTime Dt_Inv { get; set; }
        public decimal Vl_Inv { get; set; }
        public string Mot_Inv { get; set; }
    }

    public class RegistroH010 : RegistroSped
    {
        public RegistroH010() : base("H010") { }
        public string Cod_Item { get; set; }
        public string Unid { get; set; }
        [SpedCampo(Decimais = 3)] public decimal Qtd { get; set; }
        [SpedCampo(Decimais = 6)] public decimal Vl_Unit { get; set; }
        public decimal Vl_Item { get; set; }
        public string Ind_Prop { get; set; }
        public string Cod_Part { get; set; }
        public string Txt_Compl { get; set; }
        public string Cod_Cta { get; set; }
        public decimal Vl_Item_Ir { get; set; }
    }

    public class Registro9001 : RegistroSped
    {
        public Registro9001() : base("9001") { }
        public IndMovEnum IND_MOV { get; set; }
    }

    public class Registro9900 : RegistroSped
    {
        public Registro9900() : base("9900") { }
        public string Reg_Blc { get; set; }
        public int Qtd_Reg_Blc { get; set; }
    }
}
