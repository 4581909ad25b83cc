using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    /// <summary>
    /// Preenche a pesquisa de código/descrição de uma janela com a busca que ela informa.
    /// </summary>
    public class PreencheCodigoDescricao
    {
        public void Preencher(Form janela, SearchLookUpEdit campo, Type janelaCadastro, Action buscar, object filtro, object colunas)
        {
            buscar?.Invoke();
        }
    }
}
