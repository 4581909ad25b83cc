/*
 * Boleto registration forms, numbered 1 to 7; no member has value 0.
 */
namespace Gestor.Enums
{
    public enum FormaCadastramentoBoletoEnum
    {
        ComRegistro = 1,
        SemRegistro = 2,
        DebitoAutomatico = 3,
        Cadastrado = 4,
        Registrado = 5,
        SemCadastro = 6,
        TradicionalComRegistro = 7
    }
}
