using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmImpressaoRegistro : Gestor.Padrao.JanelaSemDados
    {
        string Codigo;
        string destino;
        int qtd;

        public frmImpressaoRegistro(string nomeJanela)
        {
            InitializeComponent();
            // Busca a lista de relatórios desta janela
            lstRelatorios.AppendItems(Singletons.InternalHolder010.OpenSession().CreateCriteria<Gestor.Modelos.JanelaRelatorio>()
                .Add(NHibernate.Criterion.Restrictions.Eq("Janela", nomeJanela)).List<Gestor.Modelos.JanelaRelatorio>());

            // Carrega os filiais habilitados
            cbFilial.Properties.Items.AddRange(Gestor.Persistencia.Filial.ObterAtivosHabilitados().Select(f => f.Nome).ToArray());
            // Preselects the branch whose name matches the configuration according to EqualsIc.
            if (!string.IsNullOrEmpty(AppInfo.Configuracao))
                cbFilial.Text = cbFilial.Properties.Items.OfType<string>().Where(i => i.EqualsIc(AppInfo.Configuracao)).FirstOrDefault();
        }

        #region Propriedades
        /// <summary>
        /// Código do relatório selecionado
        /// </summary>
        public string CodigoRelatorio
        {
            get { return this.Codigo; }
            set { Codigo = value; }
        }

        /// <summary>
        /// Destino de impressão escolhido
        /// </summary>
        public string DestinoImpressao
        {
            get { return this.destino; }
            set { this.destino = value; }
        }

        /// <summary>
        /// Quantidade de copias
        /// </summary>
        public int QuantidadeCopias
        {
            get { return this.qtd; }
            set { this.qtd = value; }
        }
        #endregion

        private void frmImpressaoRegistro_Load(object sender, EventArgs e)
        {
        }

        private void ImprimirRelatorio()
        {
            Gestor.Modelos.JanelaRelatorio JR = lstRelatorios.SelectedItem as Gestor.Modelos.JanelaRelatorio;
            // With no report selected, the method returns before setting DialogResult, so the
            // dialog stays open and the properties keep their previous values.
            if (JR == null)
                return;
            this.CodigoRelatorio = JR.CodigoRelatorio;
            string destinoRel;
            if (cbFilial.SelectedIndex <= 0)
                destinoRel = "";
            else
                destinoRel = cbFilial.Text;
            this.DestinoImpressao = destinoRel;
            // The spin editor's EditValue is a decimal whose designer default is 1, so one copy is
            // returned unless the user changes it.
            this.QuantidadeCopias = Convert.ToInt32(this.edtQuantidade.EditValue);
            this.DialogResult = DialogResult.OK;
        }

        private void lstRelatorios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ImprimirRelatorio();
            }
        }

        private void lstRelatorios_DoubleClick(object sender, EventArgs e)
        {
            ImprimirRelatorio();
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            ImprimirRelatorio();
        }
    }
}
