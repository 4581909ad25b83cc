/*
 * Holds one birthday person's data for display and derives two strings from it. DataFormatada
 * picks a format from the primary screen size, using NomeMes for the long form. Contato falls back
 * from the mobile number to the landline, then to a fixed placeholder text, so it never returns
 * null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Controles
{
    /// <summary>
    /// Representa um aniversariante (cliente ou colaborador).
    /// </summary>
    public class AniversarianteInfo
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public DateTime DataNascimento { get; set; }
        public string DataFormatada
        {
	        get
	        {
		        // Em telas pequenas usa o formato curto; nas demais, dia e nome do mês
		        Rectangle tela = Screen.PrimaryScreen.Bounds;
		        int largura = tela.Width;
		        tela = Screen.PrimaryScreen.Bounds;
		        int altura = tela.Height;

		        // Either dimension above 1366x768 counts as large: on a 1920x1080 screen 5 March
		        // gives "5 de Março", while a screen of exactly 1366x768 gives "05/03".
		        if (largura > 1366 || altura > 768)
		        {
			        return string.Format("{0} de {1}", DataNascimento.Day, NomeMes(DataNascimento.Month));
				}

		        return DataNascimento.ToString("dd/MM");
			}
		}

        private string NomeMes(int mes)
        {
            // Shifts the month to a zero-based case, so 3 maps to case 2, "Março"; a value outside
            // 1 to 12 yields an empty string.
            switch (mes - 1)
            {
                case 0:
                    return "Janeiro";
                case 1:
                    return "Fevereiro";
                case 2:
                    return "Março";
                case 3:
                    return "Abril";
                case 4:
                    return "Maio";
                case 5:
                    return "Junho";
                case 6:
                    return "Julho";
                case 7:
                    return "Agosto";
                case 8:
                    return "Setembro";
                case 9:
                    return "Outubro";
                case 10:
                    return "Novembro";
                case 11:
                    return "Dezembro";
                default:
                    return "";
            }
        }

        public string Documento { get; set; }    // CPF ou CNPJ
        public string Celular { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }

        // Propriedade que indica se o aniversariante faz aniversário HOJE
        public bool AniversarioHoje { get; set; }

        // Propriedade calculada que retorna o contato preferencial
        public string Contato
        {
            get
            {
                // Blank or whitespace-only numbers are skipped, so a Celular of "  " with a
                // Telefone set returns the Telefone.
                if (!string.IsNullOrWhiteSpace(Celular))
                    return Celular;
                if (!string.IsNullOrWhiteSpace(Telefone))
                    return Telefone;
                return "Não informado";
            }
        }
    }
}
