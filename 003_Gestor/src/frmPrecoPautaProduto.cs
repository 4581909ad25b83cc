/*
 * A WinForms data-entry window built on the shared window base class: two captions plus nine label
 * and text-editor pairs, each editor data-bound to a property of the inherited binding source
 * typed as the price-list product model.
 */
namespace Gestor
{
public class frmPrecoPautaProduto : Gestor.Padrao.JanelaPadrao
{
private System.ComponentModel.IContainer components;
private DevExpress.XtraEditors.LabelControl lblDescricao;
private DevExpress.XtraEditors.LabelControl lblTitulo;
private System.Windows.Forms.Label lblCampo1;
private DevExpress.XtraEditors.TextEdit txtCampo1;
private System.Windows.Forms.Label lblCampo2;
private DevExpress.XtraEditors.TextEdit txtCampo2;
private System.Windows.Forms.Label lblCampo3;
private DevExpress.XtraEditors.TextEdit txtCampo3;
private System.Windows.Forms.Label lblCampo4;
private DevExpress.XtraEditors.TextEdit txtCampo4;
private System.Windows.Forms.Label lblCampo5;
private DevExpress.XtraEditors.TextEdit txtCampo5;
private System.Windows.Forms.Label lblCampo6;
private DevExpress.XtraEditors.TextEdit txtCampo6;
private System.Windows.Forms.Label lblCampo7;
private DevExpress.XtraEditors.TextEdit txtCampo7;
private System.Windows.Forms.Label lblCampo8;
private DevExpress.XtraEditors.TextEdit txtCampo8;
private System.Windows.Forms.Label lblCampo9;
private DevExpress.XtraEditors.TextEdit txtCampo9;

public frmPrecoPautaProduto()
{
InitializeComponent();
Singletons.StaticHolder017.Register(this, Singletons.StringTable.GetString(135772));
}

protected override void Dispose(bool disposing)
{
try
{
// When called with disposing false, the owned components are left alone and only the base cleanup
// runs.
if (disposing)
{
if (components != null)
{
Singletons.InstanceHolder08610.Dispose(components);
}
}
Singletons.SingletonHolder632.BaseDispose(this, disposing);
}
catch (System.Exception e)
{
// The disposing flag is logged, and the rethrow keeps the failure visible to the caller.
Singletons.ExceptionLogger.LogSetterError(e, this, disposing);
throw;
}
}

/// <summary>
/// Init and layout calls bracket the whole setup so bindings and positions are applied together at
/// the end.
/// </summary>
private void InitializeComponent()
{
try
{
lblDescricao = Singletons.LabelControlFactory.Create();
lblTitulo = Singletons.LabelControlFactory.Create();
lblCampo1 = Singletons.SingletonHolder11320.Create();
txtCampo1 = Singletons.Holder1212.Create();
lblCampo2 = Singletons.SingletonHolder11320.Create();
txtCampo2 = Singletons.Holder1212.Create();
lblCampo3 = Singletons.SingletonHolder11320.Create();
txtCampo3 = Singletons.Holder1212.Create();
lblCampo4 = Singletons.SingletonHolder11320.Create();
txtCampo4 = Singletons.Holder1212.Create();
lblCampo5 = Singletons.SingletonHolder11320.Create();
txtCampo5 = Singletons.Holder1212.Create();
lblCampo6 = Singletons.SingletonHolder11320.Create();
txtCampo6 = Singletons.Holder1212.Create();
lblCampo7 = Singletons.SingletonHolder11320.Create();
txtCampo7 = Singletons.Holder1212.Create();
lblCampo8 = Singletons.SingletonHolder11320.Create();
txtCampo8 = Singletons.Holder1212.Create();
lblCampo9 = Singletons.SingletonHolder11320.Create();
txtCampo9 = Singletons.Holder1212.Create();
Singletons.SingletonHolder913.BeginInit(bsDados);
Singletons.SingletonHolder913.BeginInit(barra);
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo1));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo2));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo3));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo4));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo5));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo6));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo7));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo8));
Singletons.SingletonHolder913.BeginInit(Singletons.SingletonHolder0111.GetProperties(txtCampo9));
Singletons.Holder049.SuspendLayout(this);
Singletons.SingletonHolder01117.SetDataSource(bsDados, Singletons.SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.PrecoPautaProduto).TypeHandle));
Singletons.Holder1238.SetFont(Singletons.SentinelHolder126.GetAppearance(lblDescricao), Singletons.WillowHolder.CreateFont(Singletons.StringTable.GetString(3596), Singletons.IntConstants.GetSingle(72284), (System.Drawing.FontStyle)Singletons.IntConstants.GetIndex(72288), (System.Drawing.GraphicsUnit)Singletons.IntConstants.GetIndex(72292), (byte)Singletons.IntConstants.GetIndex(72296)));
Singletons.Quarry.SetAlignment(Singletons.SentinelHolder126.GetAppearance(lblDescricao), (System.Drawing.ContentAlignment)Singletons.IntConstants.GetIndex(72300));
Singletons.SingletonHolder03113.SetHAlignment(Singletons.SingletonHolder07312.GetTextOptions(Singletons.SentinelHolder126.GetAppearance(lblDescricao)), (DevExpress.Utils.HorzAlignment)Singletons.IntConstants.GetIndex(72304));
Singletons.InstanceHolder130.SetAutoSizeMode(lblDescricao, (DevExpress.XtraEditors.LabelAutoSizeMode)Singletons.IntConstants.GetIndex(72308));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(lblDescricao), Singletons.Sentinel009.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(11224), Singletons.IntConstants.GetIndex(72312) != 0, (System.Windows.Forms.DataSourceUpdateMode)Singletons.IntConstants.GetIndex(72316)));
Singletons.Sentinel1412.SetLocation(lblDescricao, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72320), Singletons.IntConstants.GetIndex(72324)));
Singletons.FrostyJasper.SetName(lblDescricao, Singletons.StringTable.GetString(11331));
Singletons.Slot001.SetSize(lblDescricao, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72328), Singletons.IntConstants.GetIndex(72332)));
Singletons.InstanceHolder0165.SetTabIndex(lblDescricao, Singletons.IntConstants.GetIndex(72336));
Singletons.SentinelHolder67.SetText(lblDescricao, Singletons.StringTable.GetString(7009));
Singletons.Holder1238.SetFont(Singletons.SentinelHolder126.GetAppearance(lblTitulo), Singletons.WillowHolder.CreateFont(Singletons.StringTable.GetString(3596), Singletons.IntConstants.GetSingle(72340), (System.Drawing.FontStyle)Singletons.IntConstants.GetIndex(72344), (System.Drawing.GraphicsUnit)Singletons.IntConstants.GetIndex(72348), (byte)Singletons.IntConstants.GetIndex(72352)));
Singletons.Sentinel1412.SetLocation(lblTitulo, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72356), Singletons.IntConstants.GetIndex(72360)));
Singletons.FrostyJasper.SetName(lblTitulo, Singletons.StringTable.GetString(11350));
Singletons.Slot001.SetSize(lblTitulo, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72364), Singletons.IntConstants.GetIndex(72368)));
Singletons.InstanceHolder0165.SetTabIndex(lblTitulo, Singletons.IntConstants.GetIndex(72372));
Singletons.SentinelHolder67.SetText(lblTitulo, Singletons.StringTable.GetString(11377));
Singletons.SingletonHolder422.SetAutoSize(lblCampo1, Singletons.IntConstants.GetIndex(72376)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo1, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72380), Singletons.IntConstants.GetIndex(72384)));
Singletons.FrostyJasper.SetName(lblCampo1, Singletons.StringTable.GetString(134503));
Singletons.Slot001.SetSize(lblCampo1, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72388), Singletons.IntConstants.GetIndex(72392)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo1, Singletons.IntConstants.GetIndex(72396));
Singletons.SentinelHolder67.SetText(lblCampo1, Singletons.StringTable.GetString(6389));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo1), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(13399), Singletons.IntConstants.GetIndex(72400)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo1, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo1, Singletons.IntConstants.GetIndex(72404)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo1, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72408), Singletons.IntConstants.GetIndex(72412)));
Singletons.FrostyJasper.SetName(txtCampo1, Singletons.StringTable.GetString(134530));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo1), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72416));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo1)), Singletons.IntConstants.GetIndex(72420)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo1), Singletons.IntConstants.GetIndex(72424));
Singletons.Slot001.SetSize(txtCampo1, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72428), Singletons.IntConstants.GetIndex(72432)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo1, Singletons.IntConstants.GetIndex(72436));
Singletons.SingletonHolder422.SetAutoSize(lblCampo2, Singletons.IntConstants.GetIndex(72440)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo2, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72444), Singletons.IntConstants.GetIndex(72448)));
Singletons.FrostyJasper.SetName(lblCampo2, Singletons.StringTable.GetString(134557));
Singletons.Slot001.SetSize(lblCampo2, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72452), Singletons.IntConstants.GetIndex(72456)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo2, Singletons.IntConstants.GetIndex(72460));
Singletons.SentinelHolder67.SetText(lblCampo2, Singletons.StringTable.GetString(134588));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo2), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(116247), Singletons.IntConstants.GetIndex(72464)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo2, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo2, Singletons.IntConstants.GetIndex(72468)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo2, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72472), Singletons.IntConstants.GetIndex(72476)));
Singletons.FrostyJasper.SetName(txtCampo2, Singletons.StringTable.GetString(134619));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo2), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72480));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo2)), Singletons.IntConstants.GetIndex(72484)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo2), Singletons.IntConstants.GetIndex(72488));
Singletons.Slot001.SetSize(txtCampo2, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72492), Singletons.IntConstants.GetIndex(72496)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo2, Singletons.IntConstants.GetIndex(72500));
Singletons.SingletonHolder422.SetAutoSize(lblCampo3, Singletons.IntConstants.GetIndex(72504)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo3, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72508), Singletons.IntConstants.GetIndex(72512)));
Singletons.FrostyJasper.SetName(lblCampo3, Singletons.StringTable.GetString(134650));
Singletons.Slot001.SetSize(lblCampo3, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72516), Singletons.IntConstants.GetIndex(72520)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo3, Singletons.IntConstants.GetIndex(72524));
Singletons.SentinelHolder67.SetText(lblCampo3, Singletons.StringTable.GetString(29988));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo3), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(29988), Singletons.IntConstants.GetIndex(72528)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo3, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo3, Singletons.IntConstants.GetIndex(72532)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo3, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72536), Singletons.IntConstants.GetIndex(72540)));
Singletons.FrostyJasper.SetName(txtCampo3, Singletons.StringTable.GetString(134683));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo3), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72544));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo3)), Singletons.IntConstants.GetIndex(72548)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo3), Singletons.IntConstants.GetIndex(72552));
Singletons.Slot001.SetSize(txtCampo3, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72556), Singletons.IntConstants.GetIndex(72560)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo3, Singletons.IntConstants.GetIndex(72564));
Singletons.SingletonHolder422.SetAutoSize(lblCampo4, Singletons.IntConstants.GetIndex(72568)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo4, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72572), Singletons.IntConstants.GetIndex(72576)));
Singletons.FrostyJasper.SetName(lblCampo4, Singletons.StringTable.GetString(134720));
Singletons.Slot001.SetSize(lblCampo4, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72580), Singletons.IntConstants.GetIndex(72584)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo4, Singletons.IntConstants.GetIndex(72588));
Singletons.SentinelHolder67.SetText(lblCampo4, Singletons.StringTable.GetString(134759));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo4), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(134800), Singletons.IntConstants.GetIndex(72592)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo4, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo4, Singletons.IntConstants.GetIndex(72596)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo4, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72600), Singletons.IntConstants.GetIndex(72604)));
Singletons.FrostyJasper.SetName(txtCampo4, Singletons.StringTable.GetString(134831));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo4), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72608));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo4)), Singletons.IntConstants.GetIndex(72612)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo4), Singletons.IntConstants.GetIndex(72616));
Singletons.Slot001.SetSize(txtCampo4, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72620), Singletons.IntConstants.GetIndex(72624)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo4, Singletons.IntConstants.GetIndex(72628));
Singletons.SingletonHolder422.SetAutoSize(lblCampo5, Singletons.IntConstants.GetIndex(72632)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo5, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72636), Singletons.IntConstants.GetIndex(72640)));
Singletons.FrostyJasper.SetName(lblCampo5, Singletons.StringTable.GetString(134870));
Singletons.Slot001.SetSize(lblCampo5, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72644), Singletons.IntConstants.GetIndex(72648)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo5, Singletons.IntConstants.GetIndex(72652));
Singletons.SentinelHolder67.SetText(lblCampo5, Singletons.StringTable.GetString(134911));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo5), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(134954), Singletons.IntConstants.GetIndex(72656)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo5, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo5, Singletons.IntConstants.GetIndex(72660)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo5, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72664), Singletons.IntConstants.GetIndex(72668)));
Singletons.FrostyJasper.SetName(txtCampo5, Singletons.StringTable.GetString(134987));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo5), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72672));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo5)), Singletons.IntConstants.GetIndex(72676)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo5), Singletons.IntConstants.GetIndex(72680));
Singletons.Slot001.SetSize(txtCampo5, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72684), Singletons.IntConstants.GetIndex(72688)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo5, Singletons.IntConstants.GetIndex(72692));
Singletons.SingletonHolder422.SetAutoSize(lblCampo6, Singletons.IntConstants.GetIndex(72696)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo6, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72700), Singletons.IntConstants.GetIndex(72704)));
Singletons.FrostyJasper.SetName(lblCampo6, Singletons.StringTable.GetString(135018));
Singletons.Slot001.SetSize(lblCampo6, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72708), Singletons.IntConstants.GetIndex(72712)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo6, Singletons.IntConstants.GetIndex(72716));
Singletons.SentinelHolder67.SetText(lblCampo6, Singletons.StringTable.GetString(135053));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo6), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(135082), Singletons.IntConstants.GetIndex(72720)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo6, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo6, Singletons.IntConstants.GetIndex(72724)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo6, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72728), Singletons.IntConstants.GetIndex(72732)));
Singletons.FrostyJasper.SetName(txtCampo6, Singletons.StringTable.GetString(135119));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo6), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72736));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo6)), Singletons.IntConstants.GetIndex(72740)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo6), Singletons.IntConstants.GetIndex(72744));
Singletons.Slot001.SetSize(txtCampo6, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72748), Singletons.IntConstants.GetIndex(72752)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo6, Singletons.IntConstants.GetIndex(72756));
Singletons.SingletonHolder422.SetAutoSize(lblCampo7, Singletons.IntConstants.GetIndex(72760)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo7, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72764), Singletons.IntConstants.GetIndex(72768)));
Singletons.FrostyJasper.SetName(lblCampo7, Singletons.StringTable.GetString(135154));
Singletons.Slot001.SetSize(lblCampo7, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72772), Singletons.IntConstants.GetIndex(72776)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo7, Singletons.IntConstants.GetIndex(72780));
Singletons.SentinelHolder67.SetText(lblCampo7, Singletons.StringTable.GetString(135199));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo7), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(135246), Singletons.IntConstants.GetIndex(72784)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo7, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo7, Singletons.IntConstants.GetIndex(72788)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo7, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72792), Singletons.IntConstants.GetIndex(72796)));
Singletons.FrostyJasper.SetName(txtCampo7, Singletons.StringTable.GetString(135283));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo7), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72800));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo7)), Singletons.IntConstants.GetIndex(72804)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo7), Singletons.IntConstants.GetIndex(72808));
Singletons.Slot001.SetSize(txtCampo7, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72812), Singletons.IntConstants.GetIndex(72816)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo7, Singletons.IntConstants.GetIndex(72820));
Singletons.SingletonHolder422.SetAutoSize(lblCampo8, Singletons.IntConstants.GetIndex(72824)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo8, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72828), Singletons.IntConstants.GetIndex(72832)));
Singletons.FrostyJasper.SetName(lblCampo8, Singletons.StringTable.GetString(135328));
Singletons.Slot001.SetSize(lblCampo8, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72836), Singletons.IntConstants.GetIndex(72840)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo8, Singletons.IntConstants.GetIndex(72844));
Singletons.SentinelHolder67.SetText(lblCampo8, Singletons.StringTable.GetString(135375));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo8), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(135424), Singletons.IntConstants.GetIndex(72848)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo8, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo8, Singletons.IntConstants.GetIndex(72852)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo8, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72856), Singletons.IntConstants.GetIndex(72860)));
Singletons.FrostyJasper.SetName(txtCampo8, Singletons.StringTable.GetString(135463));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo8), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72864));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo8)), Singletons.IntConstants.GetIndex(72868)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo8), Singletons.IntConstants.GetIndex(72872));
Singletons.Slot001.SetSize(txtCampo8, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72876), Singletons.IntConstants.GetIndex(72880)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo8, Singletons.IntConstants.GetIndex(72884));
Singletons.SingletonHolder422.SetAutoSize(lblCampo9, Singletons.IntConstants.GetIndex(72888)!=0);
Singletons.Sentinel1412.SetLocation(lblCampo9, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72892), Singletons.IntConstants.GetIndex(72896)));
Singletons.FrostyJasper.SetName(lblCampo9, Singletons.StringTable.GetString(135510));
Singletons.Slot001.SetSize(lblCampo9, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72900), Singletons.IntConstants.GetIndex(72904)));
Singletons.InstanceHolder0165.SetTabIndex(lblCampo9, Singletons.IntConstants.GetIndex(72908));
Singletons.SentinelHolder67.SetText(lblCampo9, Singletons.StringTable.GetString(135561));
Singletons.SharedHolder011.AddBinding(Singletons.Holder1417.GetDataBindings(txtCampo9), Singletons.Holder0315.CreateBinding(Singletons.StringTable.GetString(11322), bsDados, Singletons.StringTable.GetString(135596), Singletons.IntConstants.GetIndex(72912)!=0));
Singletons.InstanceHolder0972.SetEditValue(txtCampo9, "");
Singletons.SingletonHolder01913.SetEnabled(txtCampo9, Singletons.IntConstants.GetIndex(72916)!=0);
Singletons.Sentinel1412.SetLocation(txtCampo9, new System.Drawing.Point(Singletons.IntConstants.GetIndex(72920), Singletons.IntConstants.GetIndex(72924)));
Singletons.FrostyJasper.SetName(txtCampo9, Singletons.StringTable.GetString(135639));
Singletons.Holder0933.SetCharacterCasing(Singletons.SingletonHolder0111.GetProperties(txtCampo9), (System.Windows.Forms.CharacterCasing)Singletons.IntConstants.GetIndex(72928));
Singletons.Slot097.SetUseMaskAsDisplayFormat(Singletons.Slot075.GetMask(Singletons.SingletonHolder0111.GetProperties(txtCampo9)), Singletons.IntConstants.GetIndex(72932)!=0);
Singletons.InstanceHolder0632.SetMaxLength(Singletons.SingletonHolder0111.GetProperties(txtCampo9), Singletons.IntConstants.GetIndex(72936));
Singletons.Slot001.SetSize(txtCampo9, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72940), Singletons.IntConstants.GetIndex(72944)));
Singletons.InstanceHolder0165.SetTabIndex(txtCampo9, Singletons.IntConstants.GetIndex(72948));
Singletons.SingletonHolder02319.SetAutoScaleDimensions(this, new System.Drawing.SizeF(Singletons.IntConstants.GetSingle(72952), Singletons.IntConstants.GetSingle(72956)));
Singletons.AutoScaleModeSetter.SetAutoScaleMode(this, (System.Windows.Forms.AutoScaleMode)Singletons.IntConstants.GetIndex(72960));
Singletons.SingletonHolder0415.SetClientSize(this, new System.Drawing.Size(Singletons.IntConstants.GetIndex(72964), Singletons.IntConstants.GetIndex(72968)));
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo9);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo9);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo8);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo8);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo7);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo7);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo6);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo6);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo5);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo5);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo4);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo4);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo3);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo3);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo2);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo2);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblCampo1);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), txtCampo1);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblDescricao);
Singletons.Holder0534.Add(Singletons.ControlsAccessor.GetControls(this), lblTitulo);
Singletons.FrostyJasper.SetFormName(this, Singletons.StringTable.GetString(135680));
Singletons.SentinelHolder67.SetText(this, Singletons.StringTable.GetString(135721));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblTitulo, Singletons.IntConstants.GetIndex(72972));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblDescricao, Singletons.IntConstants.GetIndex(72976));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo1, Singletons.IntConstants.GetIndex(72980));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo1, Singletons.IntConstants.GetIndex(72984));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo2, Singletons.IntConstants.GetIndex(72988));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo2, Singletons.IntConstants.GetIndex(72992));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo3, Singletons.IntConstants.GetIndex(72996));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo3, Singletons.IntConstants.GetIndex(73000));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo4, Singletons.IntConstants.GetIndex(73004));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo4, Singletons.IntConstants.GetIndex(73008));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo5, Singletons.IntConstants.GetIndex(73012));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo5, Singletons.IntConstants.GetIndex(73016));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo6, Singletons.IntConstants.GetIndex(73020));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo6, Singletons.IntConstants.GetIndex(73024));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo7, Singletons.IntConstants.GetIndex(73028));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo7, Singletons.IntConstants.GetIndex(73032));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo8, Singletons.IntConstants.GetIndex(73036));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo8, Singletons.IntConstants.GetIndex(73040));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), txtCampo9, Singletons.IntConstants.GetIndex(73044));
Singletons.Holder1372.SetChildIndex(Singletons.ControlsAccessor.GetControls(this), lblCampo9, Singletons.IntConstants.GetIndex(73048));
Singletons.SingletonHolder10317.EndInit(bsDados);
Singletons.SingletonHolder10317.EndInit(barra);
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo1));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo2));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo3));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo4));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo5));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo6));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo7));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo8));
Singletons.SingletonHolder10317.EndInit(Singletons.SingletonHolder0111.GetProperties(txtCampo9));
Singletons.Singleton111.ResumeLayout(this, Singletons.IntConstants.GetIndex(73052)!=0);
Singletons.StaticHolder1413.PerformLayout(this);
}
catch (System.Exception ex)
{
Singletons.ExceptionLogger.LogGetterError(ex, this);
throw;
}
}
}
}
