using DevExpress.XtraEditors;

namespace Gestor.Controles
{
    /// <summary>Leitura e escrita do valor das opções (CheckEdit) das telas.</summary>
    public static class cNumericoEx
    {
        public static bool GetValor(this CheckEdit opcao)
        {
            return opcao.Checked;
        }

        public static void SetValor(this CheckEdit opcao, bool valor)
        {
            opcao.Checked = valor;
        }
    }
}
