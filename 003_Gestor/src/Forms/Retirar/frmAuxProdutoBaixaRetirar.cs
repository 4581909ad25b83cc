/*
 * Shows a small dialog for one BaixaRetirarItem. On load, the item is fetched through the form,
 * and its description, quantity, code and a decimal value are written into text editors; that same
 * decimal value also pre-fills the quantity-to-withdraw editor. Confirmar reads the typed amount
 * and rejects it based on two comparisons: one against zero and one against that item value.
 * Otherwise it writes the amount into the item, passes the form and item on, and hands a
 * DialogResult to a helper. Except for the constructor, each member catches exceptions, logs them
 * with its context and rethrows.
 */
namespace Gestor.Forms.Retirar
{
    using DevExpress.XtraEditors;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using A = Singletons;


    public class frmAuxProdutoBaixaRetirar : XtraForm, IFormAuxiliar
    {
        /// <summary>
        /// Backing fields for the IFormAuxiliar properties; the accessors only store and return
        /// them, and the try/catch exists to log.
        /// </summary>
        private object objetoAuxiliar;
        private object objetoRetorno;
        private System.Collections.Generic.List<object> parametros;
        /// <summary>
        /// Assigned only in the Load handler and read by Confirmar, so confirming relies on Load
        /// having run first.
        /// </summary>
        private BaixaRetirarItem item;
        private System.ComponentModel.IContainer components;
        private TextEdit txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private TextEdit txtQuantidade;
        private System.Windows.Forms.Label lblQuantidade;
        private TextEdit txtSaldo;
        private System.Windows.Forms.Label lblSaldo;
        private TextEdit txtQuantidadeRetirar;
        private System.Windows.Forms.Label lblQuantidadeRetirar;
        private SimpleButton btnConfirmar;
        private SimpleButton btnCancelar;
        private TextEdit txtCodigo;
        private System.Windows.Forms.Label lblCodigo;

        public frmAuxProdutoBaixaRetirar() { InitializeComponent(); }

        public object ObjetoAuxiliar
        {
            get { try { return objetoAuxiliar; } catch (System.Exception ex) { A::ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { objetoAuxiliar = value; } catch (System.Exception ex) { A::ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public object ObjetoRetorno
        {
            get { try { return objetoRetorno; } catch (System.Exception ex) { A::ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { objetoRetorno = value; } catch (System.Exception ex) { A::ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        public System.Collections.Generic.List<object> Params
        {
            get { try { return parametros; } catch (System.Exception ex) { A::ExceptionLogger.LogGetterError(ex, this); throw; } }
            set { try { parametros = value; } catch (System.Exception ex) { A::ExceptionLogger.LogSetterError(ex, this, value); throw; } }
        }

        private void frmAuxProdutoBaixaRetirar_Load(object sender, System.EventArgs e)
        {
            // Declared outside the try so the catch can hand the last values read to the logger.
            decimal valor = default; int codigo = default;
            try
            {
                // The as cast yields null when the returned object is not a BaixaRetirarItem.
                item = A::SingletonHolder05623.Invoke(this) as BaixaRetirarItem;
                A::SentinelHolder67.Apply(txtDescricao, A::SingletonHolder0562.Apply(item));
                TextEdit campoQuantidade = txtQuantidade;
                valor = A::SingletonHolder543.Apply(item);
                A::SentinelHolder67.Apply(campoQuantidade, A::SingletonHolder10119.Invoke(ref valor));
                TextEdit campoSaldo = txtSaldo;
                valor = A::BriskIsland2.Apply(item);
                A::SentinelHolder67.Apply(campoSaldo, A::SingletonHolder10119.Invoke(ref valor));
                TextEdit campoCodigo = txtCodigo;
                codigo = A::SlotHolder035.Apply(item);
                // The code is turned into text, then padded to a width and with a pad character
                // that both come from the constant table.
                A::SentinelHolder67.Apply(campoCodigo, A::StringPadder.Apply(A::SingletonHolder12921.Invoke(ref codigo), A::IntConstants.GetIndex(308208), (char)A::IntConstants.GetIndex(308212)));
                TextEdit campoRetirar = txtQuantidadeRetirar;
                // Reads the same item value shown in txtSaldo, but formats it through a different
                // helper with a format string from the table.
                valor = A::BriskIsland2.Apply(item);
                A::SentinelHolder67.Apply(campoRetirar, A::StaticHolder1304.Invoke(ref valor, A::StringTable.GetString(7402)));
            }
            catch (System.Exception ex) { A::ExceptionLogger.LogMethodError(ex, this, sender, e, valor, codigo); throw; }
        }

        private void Confirmar()
        {
            decimal valor = default;
            try
            {
                // This inner try turns every failure, validation ones included, into a message box
                // whose buttons and icon come from constants. The exception is not rethrown, so
                // only a failure of the reporting itself reaches the outer logging catch.
                try
                {
                    valor = default(decimal);
                    // valor is reset to zero and passed by ref so the helper writes the parsed
                    // amount into it.
                    A::SingletonHolder00113.Invoke(A::InstanceHolder148.Apply(txtQuantidadeRetirar), ref valor);
                    // When the comparison with zero holds, the editor is passed to a helper and
                    // the throw jumps to the message-box catch, skipping every later step.
                    if (A::SingletonHolder0179.Invoke(valor, decimal.Zero)) { A::InstanceHolder0096.Apply(txtQuantidadeRetirar); throw A::ExceptionFactory.CreateException(A::StringTable.GetString(214752)); }
                    // The bound here is the same item value that was loaded into txtSaldo and
                    // txtQuantidadeRetirar.
                    if (A::IvoryCompass.Invoke(valor, A::BriskIsland2.Apply(item))) { A::InstanceHolder0096.Apply(txtQuantidadeRetirar); throw A::ExceptionFactory.CreateException(A::StringTable.GetString(657031)); }
                    // The amount is written into the item before the next call, so if that call
                    // throws, the item already holds the new amount.
                    A::SingletonHolder0536.Apply(item, valor);
                    A::ServiceHolder139.Invoke(this, item);
                    A::MarkerSlot097.Invoke(this, (System.Windows.Forms.DialogResult)A::IntConstants.GetIndex(308216));
                }
                catch (System.Exception erro) { A::SingletonHolder14520.Invoke(A::SingletonHolder12615.Apply(erro), A::StringTable.GetString(657173), (System.Windows.Forms.MessageBoxButtons)A::IntConstants.GetIndex(308220), (System.Windows.Forms.MessageBoxIcon)A::IntConstants.GetIndex(308224)); }
            }
            catch (System.Exception ex) { A::ExceptionLogger.LogSetterError(ex, this, valor); throw; }
        }

        private void btnConfirmar_Click(object sender, System.EventArgs e)
        {
            try { Confirmar(); }
            catch (System.Exception ex) { A::ExceptionLogger.LogEventError(ex, this, sender, e); throw; }
        }

        private void txtQuantidadeRetirar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only one key code, compared as an int against a table constant, triggers Confirmar
            // from this editor.
            try { if ((int)A::SlotHolder074.Apply(e) == A::IntConstants.GetIndex(308228)) { Confirmar(); } }
            catch (System.Exception ex) { A::ExceptionLogger.LogEventError(ex, this, sender, e); throw; }
        }

        private void frmAuxProdutoBaixaRetirar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The first key hands a DialogResult to the helper and returns, so the second
                // comparison is never reached for it.
                if ((int)A::SlotHolder074.Apply(e) == A::IntConstants.GetIndex(308232)) { A::MarkerSlot097.Invoke(this, (System.Windows.Forms.DialogResult)A::IntConstants.GetIndex(308236)); return; }
                if ((int)A::SlotHolder074.Apply(e) == A::IntConstants.GetIndex(308240)) { Confirmar(); }
            }
            catch (System.Exception ex) { A::ExceptionLogger.LogEventError(ex, this, sender, e); throw; }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is only released when disposing is true and it is not null; the
                // helper call for the form itself runs in both cases.
                if (disposing) { if (components != null) { A::InstanceHolder08610.Apply(components); } }
                A::InstanceHolder09710.Invoke(this, disposing);
            }
            catch (System.Exception ex) { A::ExceptionLogger.LogSetterError(ex, this, disposing); throw; }
        }

        /// <summary>
        /// Builds the layout. The five editors' inner objects go through one helper before any
        /// property is set and through another after all controls are added. txtQuantidadeRetirar
        /// is the only editor without a read-only call, and the only one with its own KeyDown
        /// handler. The Load and KeyDown handlers the rest of the form relies on are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                txtDescricao = A::Holder1212.Invoke(); lblDescricao = A::SingletonHolder11320.Invoke(); txtQuantidade = A::Holder1212.Invoke(); lblQuantidade = A::SingletonHolder11320.Invoke(); txtSaldo = A::Holder1212.Invoke(); lblSaldo = A::SingletonHolder11320.Invoke(); txtQuantidadeRetirar = A::Holder1212.Invoke(); lblQuantidadeRetirar = A::SingletonHolder11320.Invoke();
                btnConfirmar = A::Marker113.Invoke(); btnCancelar = A::Marker113.Invoke(); txtCodigo = A::Holder1212.Invoke(); lblCodigo = A::SingletonHolder11320.Invoke();
                A::SingletonHolder913.Apply(A::SingletonHolder0111.Apply(txtDescricao));
                A::SingletonHolder913.Apply(A::SingletonHolder0111.Apply(txtQuantidade));
                A::SingletonHolder913.Apply(A::SingletonHolder0111.Apply(txtSaldo));
                A::SingletonHolder913.Apply(A::SingletonHolder0111.Apply(txtQuantidadeRetirar));
                A::SingletonHolder913.Apply(A::SingletonHolder0111.Apply(txtCodigo));
                A::Holder049.Invoke(this);
                A::Sentinel1412.Apply(txtDescricao, new System.Drawing.Point(A::IntConstants.GetIndex(308244), A::IntConstants.GetIndex(308248)));
                A::Sentinel1032.Apply(txtDescricao, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308252), A::IntConstants.GetIndex(308256), A::IntConstants.GetIndex(308260), A::IntConstants.GetIndex(308264)));
                A::FrostyJasper.Apply(txtDescricao, A::StringTable.GetString(40052));
                A::FableSentinel.Apply(A::SingletonHolder0111.Apply(txtDescricao), A::IntConstants.GetIndex(308268) != 0);
                A::Slot001.Apply(txtDescricao, new System.Drawing.Size(A::IntConstants.GetIndex(308272), A::IntConstants.GetIndex(308276)));
                A::InstanceHolder0165.Apply(txtDescricao, A::IntConstants.GetIndex(308280));
                A::ReadOnlySetter.Apply(txtDescricao, A::IntConstants.GetIndex(308284) != 0);
                A::SingletonHolder422.Apply(lblDescricao, A::IntConstants.GetIndex(308288) != 0);
                A::Sentinel1412.Apply(lblDescricao, new System.Drawing.Point(A::IntConstants.GetIndex(308292), A::IntConstants.GetIndex(308296)));
                A::FrostyJasper.Apply(lblDescricao, A::StringTable.GetString(156112));
                A::Slot001.Apply(lblDescricao, new System.Drawing.Size(A::IntConstants.GetIndex(308300), A::IntConstants.GetIndex(308304)));
                A::InstanceHolder0165.Apply(lblDescricao, A::IntConstants.GetIndex(308308));
                A::SentinelHolder67.Apply(lblDescricao, A::StringTable.GetString(222973));
                A::Sentinel1412.Apply(txtQuantidade, new System.Drawing.Point(A::IntConstants.GetIndex(308312), A::IntConstants.GetIndex(308316)));
                A::Sentinel1032.Apply(txtQuantidade, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308320), A::IntConstants.GetIndex(308324), A::IntConstants.GetIndex(308328), A::IntConstants.GetIndex(308332)));
                A::FrostyJasper.Apply(txtQuantidade, A::StringTable.GetString(657222));
                A::FableSentinel.Apply(A::SingletonHolder0111.Apply(txtQuantidade), A::IntConstants.GetIndex(308336) != 0);
                A::Slot001.Apply(txtQuantidade, new System.Drawing.Size(A::IntConstants.GetIndex(308340), A::IntConstants.GetIndex(308344)));
                A::InstanceHolder0165.Apply(txtQuantidade, A::IntConstants.GetIndex(308348));
                A::ReadOnlySetter.Apply(txtQuantidade, A::IntConstants.GetIndex(308352) != 0);
                A::SingletonHolder422.Apply(lblQuantidade, A::IntConstants.GetIndex(308356) != 0);
                A::Sentinel1412.Apply(lblQuantidade, new System.Drawing.Point(A::IntConstants.GetIndex(308360), A::IntConstants.GetIndex(308364)));
                A::FrostyJasper.Apply(lblQuantidade, A::StringTable.GetString(4643));
                A::Slot001.Apply(lblQuantidade, new System.Drawing.Size(A::IntConstants.GetIndex(308368), A::IntConstants.GetIndex(308372)));
                A::InstanceHolder0165.Apply(lblQuantidade, A::IntConstants.GetIndex(308376));
                A::SentinelHolder67.Apply(lblQuantidade, A::StringTable.GetString(657253));
                A::Sentinel1412.Apply(txtSaldo, new System.Drawing.Point(A::IntConstants.GetIndex(308380), A::IntConstants.GetIndex(308384)));
                A::Sentinel1032.Apply(txtSaldo, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308388), A::IntConstants.GetIndex(308392), A::IntConstants.GetIndex(308396), A::IntConstants.GetIndex(308400)));
                A::FrostyJasper.Apply(txtSaldo, A::StringTable.GetString(657282));
                A::FableSentinel.Apply(A::SingletonHolder0111.Apply(txtSaldo), A::IntConstants.GetIndex(308404) != 0);
                A::Slot001.Apply(txtSaldo, new System.Drawing.Size(A::IntConstants.GetIndex(308408), A::IntConstants.GetIndex(308412)));
                A::InstanceHolder0165.Apply(txtSaldo, A::IntConstants.GetIndex(308416));
                A::ReadOnlySetter.Apply(txtSaldo, A::IntConstants.GetIndex(308420) != 0);
                A::SingletonHolder422.Apply(lblSaldo, A::IntConstants.GetIndex(308424) != 0);
                A::Sentinel1412.Apply(lblSaldo, new System.Drawing.Point(A::IntConstants.GetIndex(308428), A::IntConstants.GetIndex(308432)));
                A::FrostyJasper.Apply(lblSaldo, A::StringTable.GetString(10122));
                A::Slot001.Apply(lblSaldo, new System.Drawing.Size(A::IntConstants.GetIndex(308436), A::IntConstants.GetIndex(308440)));
                A::InstanceHolder0165.Apply(lblSaldo, A::IntConstants.GetIndex(308444));
                A::SentinelHolder67.Apply(lblSaldo, A::StringTable.GetString(657313));
                A::InstanceHolder0972.Apply(txtQuantidadeRetirar, A::StringTable.GetString(32100));
                A::Sentinel1412.Apply(txtQuantidadeRetirar, new System.Drawing.Point(A::IntConstants.GetIndex(308448), A::IntConstants.GetIndex(308452)));
                A::Sentinel1032.Apply(txtQuantidadeRetirar, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308456), A::IntConstants.GetIndex(308460), A::IntConstants.GetIndex(308464), A::IntConstants.GetIndex(308468)));
                A::FrostyJasper.Apply(txtQuantidadeRetirar, A::StringTable.GetString(30887));
                A::Slot001.Apply(txtQuantidadeRetirar, new System.Drawing.Size(A::IntConstants.GetIndex(308472), A::IntConstants.GetIndex(308476)));
                A::InstanceHolder0165.Apply(txtQuantidadeRetirar, A::IntConstants.GetIndex(308480));
                A::InstanceHolder0546.Apply(txtQuantidadeRetirar, new System.Windows.Forms.KeyEventHandler(txtQuantidadeRetirar_KeyDown));
                A::SingletonHolder422.Apply(lblQuantidadeRetirar, A::IntConstants.GetIndex(308484) != 0);
                A::Sentinel1412.Apply(lblQuantidadeRetirar, new System.Drawing.Point(A::IntConstants.GetIndex(308488), A::IntConstants.GetIndex(308492)));
                A::FrostyJasper.Apply(lblQuantidadeRetirar, A::StringTable.GetString(6376));
                A::Slot001.Apply(lblQuantidadeRetirar, new System.Drawing.Size(A::IntConstants.GetIndex(308496), A::IntConstants.GetIndex(308500)));
                A::InstanceHolder0165.Apply(lblQuantidadeRetirar, A::IntConstants.GetIndex(308504));
                A::SentinelHolder67.Apply(lblQuantidadeRetirar, A::StringTable.GetString(657344));
                A::StaticHolder0443.Apply(btnConfirmar, A::StaticHolder1063.Invoke());
                A::TooltipRouter.Apply(btnConfirmar, (DevExpress.XtraEditors.ImageLocation)A::IntConstants.GetIndex(308508));
                A::Sentinel1412.Apply(btnConfirmar, new System.Drawing.Point(A::IntConstants.GetIndex(308512), A::IntConstants.GetIndex(308516)));
                A::Sentinel1032.Apply(btnConfirmar, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308520), A::IntConstants.GetIndex(308524), A::IntConstants.GetIndex(308528), A::IntConstants.GetIndex(308532)));
                A::FrostyJasper.Apply(btnConfirmar, A::StringTable.GetString(6408));
                A::Slot001.Apply(btnConfirmar, new System.Drawing.Size(A::IntConstants.GetIndex(308536), A::IntConstants.GetIndex(308540)));
                A::InstanceHolder0165.Apply(btnConfirmar, A::IntConstants.GetIndex(308544));
                A::SentinelHolder67.Apply(btnConfirmar, A::StringTable.GetString(657371));
                A::DualHolder136.Apply(btnConfirmar, new System.EventHandler(btnConfirmar_Click));
                A::ButtonDialogResultSetter.Apply(btnCancelar, (System.Windows.Forms.DialogResult)A::IntConstants.GetIndex(308548));
                A::StaticHolder0443.Apply(btnCancelar, A::DefaultHolder073.Invoke());
                A::TooltipRouter.Apply(btnCancelar, (DevExpress.XtraEditors.ImageLocation)A::IntConstants.GetIndex(308552));
                A::Sentinel1412.Apply(btnCancelar, new System.Drawing.Point(A::IntConstants.GetIndex(308556), A::IntConstants.GetIndex(308560)));
                A::Sentinel1032.Apply(btnCancelar, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308564), A::IntConstants.GetIndex(308568), A::IntConstants.GetIndex(308572), A::IntConstants.GetIndex(308576)));
                A::FrostyJasper.Apply(btnCancelar, A::StringTable.GetString(6462));
                A::Slot001.Apply(btnCancelar, new System.Drawing.Size(A::IntConstants.GetIndex(308580), A::IntConstants.GetIndex(308584)));
                A::InstanceHolder0165.Apply(btnCancelar, A::IntConstants.GetIndex(308588));
                A::SentinelHolder67.Apply(btnCancelar, A::StringTable.GetString(657400));
                A::Sentinel1412.Apply(txtCodigo, new System.Drawing.Point(A::IntConstants.GetIndex(308592), A::IntConstants.GetIndex(308596)));
                A::Sentinel1032.Apply(txtCodigo, new System.Windows.Forms.Padding(A::IntConstants.GetIndex(308600), A::IntConstants.GetIndex(308604), A::IntConstants.GetIndex(308608), A::IntConstants.GetIndex(308612)));
                A::FrostyJasper.Apply(txtCodigo, A::StringTable.GetString(657427));
                A::FableSentinel.Apply(A::SingletonHolder0111.Apply(txtCodigo), A::IntConstants.GetIndex(308616) != 0);
                A::Slot001.Apply(txtCodigo, new System.Drawing.Size(A::IntConstants.GetIndex(308620), A::IntConstants.GetIndex(308624)));
                A::InstanceHolder0165.Apply(txtCodigo, A::IntConstants.GetIndex(308628));
                A::ReadOnlySetter.Apply(txtCodigo, A::IntConstants.GetIndex(308632) != 0);
                A::SingletonHolder422.Apply(lblCodigo, A::IntConstants.GetIndex(308636) != 0);
                A::Sentinel1412.Apply(lblCodigo, new System.Drawing.Point(A::IntConstants.GetIndex(308640), A::IntConstants.GetIndex(308644)));
                A::FrostyJasper.Apply(lblCodigo, A::StringTable.GetString(10245));
                A::Slot001.Apply(lblCodigo, new System.Drawing.Size(A::IntConstants.GetIndex(308648), A::IntConstants.GetIndex(308652)));
                A::InstanceHolder0165.Apply(lblCodigo, A::IntConstants.GetIndex(308656));
                A::SentinelHolder67.Apply(lblCodigo, A::StringTable.GetString(194028));
                A::SingletonHolder02319.Invoke(this, new System.Drawing.SizeF(A::IntConstants.GetSingle(308660), A::IntConstants.GetSingle(308664)));
                A::AutoScaleModeSetter.Invoke(this, (System.Windows.Forms.AutoScaleMode)A::IntConstants.GetIndex(308668));
                A::SingletonHolder0415.Invoke(this, new System.Drawing.Size(A::IntConstants.GetIndex(308672), A::IntConstants.GetIndex(308676)));
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), txtCodigo);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), lblCodigo);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), btnConfirmar);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), btnCancelar);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), txtQuantidadeRetirar);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), lblQuantidadeRetirar);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), txtSaldo);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), lblSaldo);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), txtQuantidade);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), lblQuantidade);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), txtDescricao);
                A::Holder0534.Apply(A::ControlsAccessor.Invoke(this), lblDescricao);
                A::BorderStyleSetter.Invoke(this, (System.Windows.Forms.FormBorderStyle)A::IntConstants.GetIndex(308680));
                A::Singleton063.Invoke(this, A::IntConstants.GetIndex(308684) != 0);
                A::Slot059.Invoke(this, A::IntConstants.GetIndex(308688) != 0);
                A::ServiceHolder137.Invoke(this, A::IntConstants.GetIndex(308692) != 0);
                A::FrostyJasper.Invoke(this, A::StringTable.GetString(657444));
                A::StartPositionSetter.Invoke(this, (System.Windows.Forms.FormStartPosition)A::IntConstants.GetIndex(308696));
                A::SentinelHolder67.Apply(this, A::StringTable.GetString(657495));
                A::StaticHolder045.Invoke(this, new System.EventHandler(frmAuxProdutoBaixaRetirar_Load));
                A::InstanceHolder0546.Invoke(this, new System.Windows.Forms.KeyEventHandler(frmAuxProdutoBaixaRetirar_KeyDown));
                A::SingletonHolder10317.Apply(A::SingletonHolder0111.Apply(txtDescricao));
                A::SingletonHolder10317.Apply(A::SingletonHolder0111.Apply(txtQuantidade));
                A::SingletonHolder10317.Apply(A::SingletonHolder0111.Apply(txtSaldo));
                A::SingletonHolder10317.Apply(A::SingletonHolder0111.Apply(txtQuantidadeRetirar));
                A::SingletonHolder10317.Apply(A::SingletonHolder0111.Apply(txtCodigo));
                A::Singleton111.Invoke(this, A::IntConstants.GetIndex(308700) != 0);
                A::StaticHolder1413.Invoke(this);
            }
            catch (System.Exception ex) { A::ExceptionLogger.LogGetterError(ex, this); throw; }
        }
    }
}
