namespace Gestor.Classes.NFSe.WS
{
    public class Contato
    {
        private string telefone;

        public string Email { get; set; }
        public string Telefone
        {
            get
            {
                // Only a 10-digit value is masked; e.g. 1133334444 gives (11) 3333-4444. Other
                // values, such as 10 characters with a dash or parenthesis, come back unchanged.
                if (!string.IsNullOrWhiteSpace(telefone))
                {
                    // Parsing drops any leading zero, which the 00 mask then restores.
                    if (telefone.Length == 10 && ulong.TryParse(telefone, out var telefoneFormatado))
                    {
                        return telefoneFormatado.ToString(@"\(00\) 0000\-0000");
                    }
                }
                return telefone;
            }
            set => telefone = value;
        }
    }
}
