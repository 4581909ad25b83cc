/*
 * Holds a party's CNPJ or CPF and municipal registration.
 */
namespace Gestor.Classes.NFSe.WS
{
    public class IdentificacaoPessoa
    {
        public string Cnpj { get; set; }
        public string Cpf { get; set; }
        public string InscricaoMunicipal { get; set; }
        /// <summary>
        /// Cnpj wins when both are filled. Blank values count as missing, so with neither filled
        /// the result is empty.
        /// </summary>
        public string CnpjCpf
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(Cnpj))
                    return Cnpj;
                else if (!string.IsNullOrWhiteSpace(Cpf))
                    return Cpf;

                return string.Empty;
            }
        }
    }
}
