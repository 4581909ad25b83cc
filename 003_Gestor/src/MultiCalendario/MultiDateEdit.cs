using DevExpress.XtraEditors;

namespace Gestor.MultiCalendario
{
    /// <summary>Editor das datas (dos vencimentos) com o calendário de DateEdit.</summary>
    public class MultiDateEdit : DateEdit
    {
    }
}
