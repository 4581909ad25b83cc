using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Classes;
using Gestor.Enums;

namespace Gestor.Controles
{
    /// <summary>
    /// Controle de filtro por período: os períodos de TipoPeriodoEnum e as datas inicial e final, que o usuário pode alterar.
    /// </summary>
    public class FiltroPeriodo : XtraUserControl
    {
        private GroupControl grpPeriodo;
        private ComboBoxEdit cboPeriodo;
        private DateEdit dtInicial;
        private DateEdit dtFinal;
        private LabelControl lblAte;

        public FiltroPeriodo()
        {
            InitializeComponent();
            foreach (TipoPeriodoEnum periodo in Enum.GetValues(typeof(TipoPeriodoEnum)))
                this.cboPeriodo.Properties.Items.Add(RetornoFiltroPeriodo.GetDadosPeriodo(periodo).Texto);
            this.IndicePeriodo = 0;
        }

        public string Titulo
        {
            get { return grpPeriodo.Text; }
            set { grpPeriodo.Text = value; }
        }

        /// <summary>
        /// Índice em TipoPeriodoEnum do período selecionado; ao mudar, as datas inicial e final passam a ser as do período.
        /// </summary>
        public int IndicePeriodo
        {
            get { return cboPeriodo.SelectedIndex; }
            set { cboPeriodo.SelectedIndex = value; }
        }

        public int Periodo
        {
            get { return IndicePeriodo; }
            set { IndicePeriodo = value; }
        }

        public DateTime DataInicial
        {
            get { return dtInicial.DateTime.Date; }
            set { dtInicial.DateTime = value; }
        }

        /// <summary>O fim do último dia (23:59:59), como RetornoFiltroPeriodo dá os períodos, para que os filtros "entre" o incluam.</summary>
        public DateTime DataFinal
        {
            get { return dtFinal.DateTime.Date.AddDays(1).AddSeconds(-1); }
            set { dtFinal.DateTime = value; }
        }

        public DateTime DataInicio
        {
            get { return DataInicial; }
            set { DataInicial = value; }
        }

        public DateTime DataFim
        {
            get { return DataFinal; }
            set { DataFinal = value; }
        }

        // Os nomes com que as telas escolhem o período (o índice em TipoPeriodoEnum).
        public int Intervalo { get => IndicePeriodo; set => IndicePeriodo = value; }
        public int TipoIntervalo { get => IndicePeriodo; set => IndicePeriodo = value; }
        public int TipoPeriodo { get => IndicePeriodo; set => IndicePeriodo = value; }
        public int PeriodoPadrao { get => IndicePeriodo; set => IndicePeriodo = value; }
        public int FiltroPadrao { get => IndicePeriodo; set => IndicePeriodo = value; }
        public int IdListaFiltroPeriodo { get => IndicePeriodo; set => IndicePeriodo = value; }

        /// <summary>Os últimos dias até hoje: 0 é só hoje.</summary>
        public int Dias
        {
            get { return (DataFinal - DataInicial).Days; }
            set { DataInicial = DateTime.Today.AddDays(-value); DataFinal = DateTime.Today; }
        }

        public int DiasPadrao { get => Dias; set => Dias = value; }
        public int IntervaloDias { get => Dias; set => Dias = value; }

        // Os nomes com que as telas leem as datas.
        public DateTime PeriodoInicial => DataInicial;
        public DateTime PeriodoFinal => DataFinal;
        public DateTime PeriodoInicio => DataInicial;
        public DateTime PeriodoFim => DataFinal;
        public DateTime Inicio => DataInicial;
        public DateTime Fim => DataFinal;
        public DateTime FiltroDe => DataInicial;
        public DateTime FiltroAte => DataFinal;
        public DateTime DataTermino => DataFinal;
        public DateTime DateTime1 => DataInicial;
        public DateTime DateTime2 => DataFinal;

        /// <summary>As datas que o período pode filtrar (Conclusão, Vencimento ...), escolhidas pela tela.</summary>
        public string[] Opcoes { get; set; }
        public string[] Filtros { get => Opcoes; set => Opcoes = value; }
        public DateTime DataInicialDate() { return DataInicial; }
        public DateTime DataFinalDate() { return DataFinal; }

        /// <summary>Nome da tela que usa o filtro.</summary>
        public string TelaChamada { get; set; }

        /// <summary>Parâmetros que o relatório da tela recebe além do período.</summary>
        public string[] ParametrosExtrasGestao { get; set; }

        private void cboPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriodo.SelectedIndex < 0)
                return;
            RetornoFiltroPeriodo dados = RetornoFiltroPeriodo.GetDadosPeriodo((TipoPeriodoEnum)cboPeriodo.SelectedIndex);
            DataInicial = dados.DataInicial;
            DataFinal = dados.DataFinal;
        }

        private void InitializeComponent()
        {
            this.grpPeriodo = new GroupControl();
            this.cboPeriodo = new ComboBoxEdit();
            this.dtInicial = new DateEdit();
            this.dtFinal = new DateEdit();
            this.lblAte = new LabelControl();
            this.grpPeriodo.SuspendLayout();
            this.SuspendLayout();
            this.grpPeriodo.Controls.Add(this.cboPeriodo);
            this.grpPeriodo.Controls.Add(this.dtInicial);
            this.grpPeriodo.Controls.Add(this.lblAte);
            this.grpPeriodo.Controls.Add(this.dtFinal);
            this.grpPeriodo.Dock = DockStyle.Fill;
            this.grpPeriodo.Name = "grpPeriodo";
            this.grpPeriodo.Text = "Período";
            this.cboPeriodo.Location = new System.Drawing.Point(8, 26);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPeriodo.Size = new System.Drawing.Size(226, 20);
            this.cboPeriodo.TabIndex = 0;
            this.cboPeriodo.SelectedIndexChanged += new EventHandler(this.cboPeriodo_SelectedIndexChanged);
            this.dtInicial.Location = new System.Drawing.Point(8, 52);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 1;
            this.lblAte.Location = new System.Drawing.Point(114, 55);
            this.lblAte.Name = "lblAte";
            this.lblAte.Text = "até";
            this.dtFinal.Location = new System.Drawing.Point(134, 52);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 2;
            this.Controls.Add(this.grpPeriodo);
            this.Name = "FiltroPeriodo";
            this.Size = new System.Drawing.Size(242, 82);
            this.grpPeriodo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Gestor.Dominio.Enumeradores.TipoData data;

        /// <summary>A data de que o período parte (frmRelTotalCompraAjuste: DataAtual, o período de hoje).</summary>
        public Gestor.Dominio.Enumeradores.TipoData Data
        {
            get { return data; }
            set { data = value; IndicePeriodo = (int)TipoPeriodoEnum.Hoje; }
        }
    }
}
