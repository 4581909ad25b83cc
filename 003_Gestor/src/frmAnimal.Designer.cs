using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Singletons;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmAnimal
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.textEdit1 = new TextEdit();
            this.pictureEdit1 = new PictureEdit();
            this.label2 = new Label();
            this.textEdit2 = new TextEdit();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.label3 = new Label();
            this.label4 = new Label();
            this.dateEdit1 = new DateEdit();
            this.label5 = new Label();
            this.lueRaca = new LookUpEdit();
            this.bsRaca = new BindingSource(this.components);
            this.label6 = new Label();
            this.textEdit3 = new TextEdit();
            this.lueClassificacao = new LookUpEdit();
            this.bsClassificacao = new BindingSource(this.components);
            this.label7 = new Label();
            this.memoEdit1 = new MemoEdit();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)(this.bsDados)).BeginInit();
            ((ISupportInitialize)(this.barra)).BeginInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueRaca.Properties)).BeginInit();
            ((ISupportInitialize)(this.bsRaca)).BeginInit();
            ((ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueClassificacao.Properties)).BeginInit();
            ((ISupportInitialize)(this.bsClassificacao)).BeginInit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();

            this.bsDados.DataSource = typeof(Modelos.Animal);

            this.label1.AutoSize = IntConstants.GetIndex(88436) != 0;
            this.label1.Location = new Point(IntConstants.GetIndex(88440), IntConstants.GetIndex(88444));
            this.label1.Name = StringTable.GetString(4643);
            this.label1.Size = new Size(IntConstants.GetIndex(88448), IntConstants.GetIndex(88452));
            this.label1.TabIndex = IntConstants.GetIndex(88456);
            this.label1.Text = StringTable.GetString(156936);

            this.textEdit1.DataBindings.Add(new Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(156936), IntConstants.GetIndex(88460) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88464)));
            this.textEdit1.EnterMoveNextControl = IntConstants.GetIndex(88468) != 0;
            this.textEdit1.Location = new Point(IntConstants.GetIndex(88472), IntConstants.GetIndex(88476));
            this.textEdit1.Name = StringTable.GetString(55872);
            this.textEdit1.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(88480);
            this.textEdit1.Size = new Size(IntConstants.GetIndex(88484), IntConstants.GetIndex(88488));
            this.textEdit1.TabIndex = IntConstants.GetIndex(88492);

            this.pictureEdit1.Location = new Point(IntConstants.GetIndex(88496), IntConstants.GetIndex(88500));
            this.pictureEdit1.MenuManager = this.barra;
            this.pictureEdit1.Name = StringTable.GetString(156951);
            this.pictureEdit1.Size = new Size(IntConstants.GetIndex(88504), IntConstants.GetIndex(88508));
            this.pictureEdit1.TabIndex = IntConstants.GetIndex(88512);

            this.label2.AutoSize = IntConstants.GetIndex(88516) != 0;
            this.label2.Location = new Point(IntConstants.GetIndex(88520), IntConstants.GetIndex(88524));
            this.label2.Name = StringTable.GetString(6376);
            this.label2.Size = new Size(IntConstants.GetIndex(88528), IntConstants.GetIndex(88532));
            this.label2.TabIndex = IntConstants.GetIndex(88536);
            this.label2.Text = StringTable.GetString(156976);

            this.textEdit2.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(157003), IntConstants.GetIndex(88540) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88544)));
            this.textEdit2.EnterMoveNextControl = IntConstants.GetIndex(88548) != 0;
            this.textEdit2.Location = new Point(IntConstants.GetIndex(88552), IntConstants.GetIndex(88556));
            this.textEdit2.Name = StringTable.GetString(16397);
            this.textEdit2.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(88560);
            this.textEdit2.Size = new Size(IntConstants.GetIndex(88564), IntConstants.GetIndex(88568));
            this.textEdit2.TabIndex = IntConstants.GetIndex(88572);

            this.comboBoxEdit1.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(157028), IntConstants.GetIndex(88576) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88580)));
            this.comboBoxEdit1.EditValue = StringTable.GetString(157037);
            this.comboBoxEdit1.Location = new Point(IntConstants.GetIndex(88584), IntConstants.GetIndex(88588));
            this.comboBoxEdit1.MenuManager = this.barra;
            this.comboBoxEdit1.Name = StringTable.GetString(57500);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(88600))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
                StringTable.GetString(157037),
                StringTable.GetString(44514)});
            this.comboBoxEdit1.Properties.TextEditStyle = (TextEditStyles)IntConstants.GetIndex(88616);
            this.comboBoxEdit1.Size = new Size(IntConstants.GetIndex(88620), IntConstants.GetIndex(88624));
            this.comboBoxEdit1.TabIndex = IntConstants.GetIndex(88628);

            this.label3.AutoSize = IntConstants.GetIndex(88632) != 0;
            this.label3.Location = new Point(IntConstants.GetIndex(88636), IntConstants.GetIndex(88640));
            this.label3.Name = StringTable.GetString(10245);
            this.label3.Size = new Size(IntConstants.GetIndex(88644), IntConstants.GetIndex(88648));
            this.label3.TabIndex = IntConstants.GetIndex(88652);
            this.label3.Text = StringTable.GetString(157028);

            this.label4.AutoSize = IntConstants.GetIndex(88656) != 0;
            this.label4.Location = new Point(IntConstants.GetIndex(88660), IntConstants.GetIndex(88664));
            this.label4.Name = StringTable.GetString(10267);
            this.label4.Size = new Size(IntConstants.GetIndex(88668), IntConstants.GetIndex(88672));
            this.label4.TabIndex = IntConstants.GetIndex(88676);
            this.label4.Text = StringTable.GetString(157040);

            this.dateEdit1.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(132764), IntConstants.GetIndex(88680) != 0));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new Point(IntConstants.GetIndex(88684), IntConstants.GetIndex(88688));
            this.dateEdit1.MenuManager = this.barra;
            this.dateEdit1.Name = StringTable.GetString(55397);
            this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(88700))});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(88712))});
            this.dateEdit1.Size = new Size(IntConstants.GetIndex(88716), IntConstants.GetIndex(88720));
            this.dateEdit1.TabIndex = IntConstants.GetIndex(88724);

            this.label5.AutoSize = IntConstants.GetIndex(88728) != 0;
            this.label5.Location = new Point(IntConstants.GetIndex(88732), IntConstants.GetIndex(88736));
            this.label5.Name = StringTable.GetString(16501);
            this.label5.Size = new Size(IntConstants.GetIndex(88740), IntConstants.GetIndex(88744));
            this.label5.TabIndex = IntConstants.GetIndex(88748);
            this.label5.Text = StringTable.GetString(157049);

            this.lueRaca.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(157070), IntConstants.GetIndex(88752) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88756)));
            this.lueRaca.Location = new Point(IntConstants.GetIndex(88760), IntConstants.GetIndex(88764));
            this.lueRaca.MenuManager = this.barra;
            this.lueRaca.Name = StringTable.GetString(157079);
            this.lueRaca.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(88776))});
            this.lueRaca.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(StringTable.GetString(13399), StringTable.GetString(157040))});
            this.lueRaca.Properties.DataSource = this.bsRaca;
            this.lueRaca.Properties.DisplayMember = StringTable.GetString(13399);
            this.lueRaca.Properties.NullText = StringTable.GetString(157092);
            this.lueRaca.Size = new Size(IntConstants.GetIndex(88788), IntConstants.GetIndex(88792));
            this.lueRaca.TabIndex = IntConstants.GetIndex(88796);

            this.bsRaca.DataSource = typeof(Modelos.AnimalRaca);

            this.label6.AutoSize = IntConstants.GetIndex(88800) != 0;
            this.label6.Location = new Point(IntConstants.GetIndex(88804), IntConstants.GetIndex(88808));
            this.label6.Name = StringTable.GetString(10041);
            this.label6.Size = new Size(IntConstants.GetIndex(88812), IntConstants.GetIndex(88816));
            this.label6.TabIndex = IntConstants.GetIndex(88820);
            this.label6.Text = StringTable.GetString(157123);

            this.textEdit3.DataBindings.Add(new Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(157123), IntConstants.GetIndex(88824) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88828)));
            this.textEdit3.EnterMoveNextControl = IntConstants.GetIndex(88832) != 0;
            this.textEdit3.Location = new Point(IntConstants.GetIndex(88836), IntConstants.GetIndex(88840));
            this.textEdit3.Name = StringTable.GetString(16559);
            this.textEdit3.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(88844);
            this.textEdit3.Size = new Size(IntConstants.GetIndex(88848), IntConstants.GetIndex(88852));
            this.textEdit3.TabIndex = IntConstants.GetIndex(88856);

            this.lueClassificacao.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(7308), IntConstants.GetIndex(88860) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88864)));
            this.lueClassificacao.Location = new Point(IntConstants.GetIndex(88868), IntConstants.GetIndex(88872));
            this.lueClassificacao.MenuManager = this.barra;
            this.lueClassificacao.Name = StringTable.GetString(43766);
            this.lueClassificacao.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)IntConstants.GetIndex(88884))});
            this.lueClassificacao.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(StringTable.GetString(29487), StringTable.GetString(16001))});
            this.lueClassificacao.Properties.DataSource = this.bsClassificacao;
            this.lueClassificacao.Properties.DisplayMember = StringTable.GetString(29487);
            this.lueClassificacao.Properties.NullText = StringTable.GetString(43785);
            this.lueClassificacao.Size = new Size(IntConstants.GetIndex(88896), IntConstants.GetIndex(88900));
            this.lueClassificacao.TabIndex = IntConstants.GetIndex(88904);

            this.bsClassificacao.DataSource = typeof(Modelos.Correntista);

            this.label7.AutoSize = IntConstants.GetIndex(88908) != 0;
            this.label7.Location = new Point(IntConstants.GetIndex(88912), IntConstants.GetIndex(88916));
            this.label7.Name = StringTable.GetString(9974);
            this.label7.Size = new Size(IntConstants.GetIndex(88920), IntConstants.GetIndex(88924));
            this.label7.TabIndex = IntConstants.GetIndex(88928);
            this.label7.Text = StringTable.GetString(157130);

            this.memoEdit1.DataBindings.Add(new Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(34260), IntConstants.GetIndex(88932) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(88936)));
            this.memoEdit1.Location = new Point(IntConstants.GetIndex(88940), IntConstants.GetIndex(88944));
            this.memoEdit1.MenuManager = this.barra;
            this.memoEdit1.Name = StringTable.GetString(55544);
            this.memoEdit1.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(88948);
            this.memoEdit1.Size = new Size(IntConstants.GetIndex(88952), IntConstants.GetIndex(88956));
            this.memoEdit1.TabIndex = IntConstants.GetIndex(88960);

            this.label8.AutoSize = IntConstants.GetIndex(88964) != 0;
            this.label8.Location = new Point(IntConstants.GetIndex(88968), IntConstants.GetIndex(88972));
            this.label8.Name = StringTable.GetString(16433);
            this.label8.Size = new Size(IntConstants.GetIndex(88976), IntConstants.GetIndex(88980));
            this.label8.TabIndex = IntConstants.GetIndex(88984);
            this.label8.Text = StringTable.GetString(34237);

            this.label9.AutoSize = IntConstants.GetIndex(88988) != 0;
            this.label9.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(88992), (FontStyle)IntConstants.GetIndex(88996), (GraphicsUnit)IntConstants.GetIndex(89000), (byte)IntConstants.GetIndex(89004));
            this.label9.ForeColor = InstanceHolder0599.GetColor();
            this.label9.Location = new Point(IntConstants.GetIndex(89008), IntConstants.GetIndex(89012));
            this.label9.Name = StringTable.GetString(22465);
            this.label9.Size = new Size(IntConstants.GetIndex(89016), IntConstants.GetIndex(89020));
            this.label9.TabIndex = IntConstants.GetIndex(89024);
            this.label9.Text = StringTable.GetString(157173);

            this.label10.AutoSize = IntConstants.GetIndex(89028) != 0;
            this.label10.DataBindings.Add(new Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(157186), IntConstants.GetIndex(89032) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(89036)));
            this.label10.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(89040), (FontStyle)IntConstants.GetIndex(89044), (GraphicsUnit)IntConstants.GetIndex(89048), (byte)IntConstants.GetIndex(89052));
            this.label10.ForeColor = Sentinel054.GetColor();
            this.label10.Location = new Point(IntConstants.GetIndex(89056), IntConstants.GetIndex(89060));
            this.label10.Name = StringTable.GetString(157197);
            this.label10.Size = new Size(IntConstants.GetIndex(89064), IntConstants.GetIndex(89068));
            this.label10.TabIndex = IntConstants.GetIndex(89072);
            this.label10.Text = StringTable.GetString(157214);

            this.labelControl1.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(89076), (FontStyle)IntConstants.GetIndex(89080), (GraphicsUnit)IntConstants.GetIndex(89084), (byte)IntConstants.GetIndex(89088));
            this.labelControl1.Appearance.ImageAlign = (ContentAlignment)IntConstants.GetIndex(89092);
            this.labelControl1.Appearance.TextOptions.HAlignment = (HorzAlignment)IntConstants.GetIndex(89096);
            this.labelControl1.AutoSizeMode = (LabelAutoSizeMode)IntConstants.GetIndex(89100);
            this.labelControl1.DataBindings.Add(new Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(89104) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(89108)));
            this.labelControl1.Location = new Point(IntConstants.GetIndex(89112), IntConstants.GetIndex(89116));
            this.labelControl1.Name = StringTable.GetString(11331);
            this.labelControl1.Size = new Size(IntConstants.GetIndex(89120), IntConstants.GetIndex(89124));
            this.labelControl1.TabIndex = IntConstants.GetIndex(89128);
            this.labelControl1.Text = StringTable.GetString(7009);

            this.labelControl2.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(89132), (FontStyle)IntConstants.GetIndex(89136), (GraphicsUnit)IntConstants.GetIndex(89140), (byte)IntConstants.GetIndex(89144));
            this.labelControl2.Location = new Point(IntConstants.GetIndex(89148), IntConstants.GetIndex(89152));
            this.labelControl2.Name = StringTable.GetString(11350);
            this.labelControl2.Size = new Size(IntConstants.GetIndex(89156), IntConstants.GetIndex(89160));
            this.labelControl2.TabIndex = IntConstants.GetIndex(89164);
            this.labelControl2.Text = StringTable.GetString(11377);

            this.AutoScaleDimensions = new SizeF(IntConstants.GetFloat(89168), IntConstants.GetFloat(89172));
            this.ClientSize = new Size(IntConstants.GetIndex(89176), IntConstants.GetIndex(89180));
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.lueClassificacao);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.lueRaca);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEdit1);
            this.Name = StringTable.GetString(157237);
            this.StartPosition = (FormStartPosition)IntConstants.GetIndex(89184);
            this.Text = StringTable.GetString(157256);
            this.Load += new System.EventHandler(this.frmAnimal_Load);
            this.Controls.SetChildIndex(this.textEdit1, IntConstants.GetIndex(89188));
            this.Controls.SetChildIndex(this.label1, IntConstants.GetIndex(89192));
            this.Controls.SetChildIndex(this.pictureEdit1, IntConstants.GetIndex(89196));
            this.Controls.SetChildIndex(this.textEdit2, IntConstants.GetIndex(89200));
            this.Controls.SetChildIndex(this.label2, IntConstants.GetIndex(89204));
            this.Controls.SetChildIndex(this.comboBoxEdit1, IntConstants.GetIndex(89208));
            this.Controls.SetChildIndex(this.label3, IntConstants.GetIndex(89212));
            this.Controls.SetChildIndex(this.label4, IntConstants.GetIndex(89216));
            this.Controls.SetChildIndex(this.dateEdit1, IntConstants.GetIndex(89220));
            this.Controls.SetChildIndex(this.label5, IntConstants.GetIndex(89224));
            this.Controls.SetChildIndex(this.lueRaca, IntConstants.GetIndex(89228));
            this.Controls.SetChildIndex(this.textEdit3, IntConstants.GetIndex(89232));
            this.Controls.SetChildIndex(this.label6, IntConstants.GetIndex(89236));
            this.Controls.SetChildIndex(this.label7, IntConstants.GetIndex(89240));
            this.Controls.SetChildIndex(this.lueClassificacao, IntConstants.GetIndex(89244));
            this.Controls.SetChildIndex(this.memoEdit1, IntConstants.GetIndex(89248));
            this.Controls.SetChildIndex(this.label8, IntConstants.GetIndex(89252));
            this.Controls.SetChildIndex(this.label9, IntConstants.GetIndex(89256));
            this.Controls.SetChildIndex(this.label10, IntConstants.GetIndex(89260));
            this.Controls.SetChildIndex(this.labelControl2, IntConstants.GetIndex(89264));
            this.Controls.SetChildIndex(this.labelControl1, IntConstants.GetIndex(89268));
            ((ISupportInitialize)(this.bsDados)).EndInit();
            ((ISupportInitialize)(this.barra)).EndInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.lueRaca.Properties)).EndInit();
            ((ISupportInitialize)(this.bsRaca)).EndInit();
            ((ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((ISupportInitialize)(this.lueClassificacao.Properties)).EndInit();
            ((ISupportInitialize)(this.bsClassificacao)).EndInit();
            ((ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(89272) != 0);
            this.PerformLayout();
        }

        private Label label1;
        private TextEdit textEdit1;
        private PictureEdit pictureEdit1;
        private Label label2;
        private TextEdit textEdit2;
        private ComboBoxEdit comboBoxEdit1;
        private Label label3;
        private Label label4;
        private DateEdit dateEdit1;
        private Label label5;
        private LookUpEdit lueRaca;
        private Label label6;
        private TextEdit textEdit3;
        private LookUpEdit lueClassificacao;
        private Label label7;
        private MemoEdit memoEdit1;
        private Label label8;
        private Label label9;
        private Label label10;
        private BindingSource bsRaca;
        private BindingSource bsClassificacao;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
    }
}
