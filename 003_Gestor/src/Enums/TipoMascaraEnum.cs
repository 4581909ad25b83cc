namespace Gestor.Enums
{
    /// <summary>
    /// Input mask kinds; the phone masks differ by area code and by 8 or 9 digits.
    /// </summary>
    public enum TipoMascaraEnum
    {
        CPF,
        CNPJ,
        DDDTelefone9Digitos,
        DDDTelefone8Digitos,
        Telefone9Digitos,
        Telefone8Digitos,
        CEP,
        Placa
    }
}
