/*
 * Twenty-nine members numbered implicitly 0 to 28; EMAIL (17) and Email (18), and CnpjCpf (11) and
 * CpfCnpj (12), are four separate values, so comparisons must name the exact member.
 */
namespace Gestor.Enums
{
    public enum TipoMascaraEnum
    {
        CPF,
        CNPJ,
        DDDTelefone9Digitos,
        DDDTelefone8Digitos,
        Telefone9Digitos,
        Telefone8Digitos,
        CEP,
        Placa,
        CEST,
        Celular,
        ChaveAcesso,
        CnpjCpf,
        CpfCnpj,
        Decimal,
        Decimal3,
        Decimal4,
        Duas_Casas,
        EMAIL,
        Email,
        Moeda,
        Monetario,
        NCM,
        Numerico,
        RNTRC,
        Real,
        Rg,
        Telefone,
        Valor,
        qtd
    }
}
