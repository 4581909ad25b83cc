using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Singletons;

namespace Gestor.Pedido
{
    public class frmPainelTeclado : Form
    {
        private IContainer components;
        private SimpleButton btnKey01;
        private SimpleButton btnKey02;
        private SimpleButton btnKey03;
        private SimpleButton btnKey04;
        private SimpleButton btnKey05;
        private SimpleButton btnKey06;
        private SimpleButton btnKey07;
        private SimpleButton btnKey08;
        private SimpleButton btnKey09;
        private SimpleButton btnKey10;
        private SimpleButton btnKey11;
        private PictureBox picImage;
        private SimpleButton btnAction;

        public frmPainelTeclado()
        {
            InitializeComponent();
            InstanceHolder0277.Invoke(
                this,
                Holder0302.Execute()
            );
            IvoryIsland2.Execute(
                this,
                Holder0302.Execute()
            );
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception rv)
            {
                ExceptionLogger.LogEventError(rv, this, sender, e);
                throw;
            }
        }

        private void picImage_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception rv)
            {
                ExceptionLogger.LogEventError(rv, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        InstanceHolder08610.Invoke(components);
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception rv)
            {
                ExceptionLogger.LogSetterError(rv, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                btnKey01 = Marker113.Execute();
                btnKey02 = Marker113.Execute();
                btnKey03 = Marker113.Execute();
                btnKey04 = Marker113.Execute();
                btnKey05 = Marker113.Execute();
                btnKey06 = Marker113.Execute();
                btnKey07 = Marker113.Execute();
                btnKey08 = Marker113.Execute();
                btnKey09 = Marker113.Execute();
                btnKey10 = Marker113.Execute();
                btnKey11 = Marker113.Execute();
                picImage = SingletonHolder11217.Execute();
                btnAction = Marker113.Execute();
                SingletonHolder913.Invoke(picImage);
                Holder0324.Execute(this);
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey01), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272088), (FontStyle)IntConstants.GetIndex(272092), (GraphicsUnit)IntConstants.GetIndex(272096), (byte)IntConstants.GetIndex(272100)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey01)), IntConstants.GetIndex(272104) != 0);
                StaticHolder0443.Invoke(btnKey01, StaticHolder1063.Execute());
                Sentinel1412.Invoke(btnKey01, new Point(IntConstants.GetIndex(272108), IntConstants.GetIndex(272112)));
                FrostyJasper.Invoke(btnKey01, StringTable.GetString(6408));
                Slot001.Invoke(btnKey01, new Size(IntConstants.GetIndex(272116), IntConstants.GetIndex(272120)));
                InstanceHolder0165.Invoke(btnKey01, IntConstants.GetIndex(272124));
                SentinelHolder67.Invoke(btnKey01, StringTable.GetString(500910));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey02), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272128), (FontStyle)IntConstants.GetIndex(272132), (GraphicsUnit)IntConstants.GetIndex(272136), (byte)IntConstants.GetIndex(272140)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey02)), IntConstants.GetIndex(272144) != 0);
                StaticHolder0443.Invoke(btnKey02, SingletonHolder1067.Execute());
                Sentinel1412.Invoke(btnKey02, new Point(IntConstants.GetIndex(272148), IntConstants.GetIndex(272152)));
                FrostyJasper.Invoke(btnKey02, StringTable.GetString(209165));
                Slot001.Invoke(btnKey02, new Size(IntConstants.GetIndex(272156), IntConstants.GetIndex(272160)));
                InstanceHolder0165.Invoke(btnKey02, IntConstants.GetIndex(272164));
                SentinelHolder67.Invoke(btnKey02, StringTable.GetString(501480));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey03), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272168), (FontStyle)IntConstants.GetIndex(272172), (GraphicsUnit)IntConstants.GetIndex(272176), (byte)IntConstants.GetIndex(272180)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey03)), IntConstants.GetIndex(272184) != 0);
                Sentinel1412.Invoke(btnKey03, new Point(IntConstants.GetIndex(272188), IntConstants.GetIndex(272192)));
                FrostyJasper.Invoke(btnKey03, StringTable.GetString(501396));
                Slot001.Invoke(btnKey03, new Size(IntConstants.GetIndex(272196), IntConstants.GetIndex(272200)));
                InstanceHolder0165.Invoke(btnKey03, IntConstants.GetIndex(272204));
                SentinelHolder67.Invoke(btnKey03, StringTable.GetString(371537));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey04), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272208), (FontStyle)IntConstants.GetIndex(272212), (GraphicsUnit)IntConstants.GetIndex(272216), (byte)IntConstants.GetIndex(272220)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey04)), IntConstants.GetIndex(272224) != 0);
                Sentinel1412.Invoke(btnKey04, new Point(IntConstants.GetIndex(272228), IntConstants.GetIndex(272232)));
                FrostyJasper.Invoke(btnKey04, StringTable.GetString(501405));
                Slot001.Invoke(btnKey04, new Size(IntConstants.GetIndex(272236), IntConstants.GetIndex(272240)));
                InstanceHolder0165.Invoke(btnKey04, IntConstants.GetIndex(272244));
                SentinelHolder67.Invoke(btnKey04, StringTable.GetString(303457));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey05), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272248), (FontStyle)IntConstants.GetIndex(272252), (GraphicsUnit)IntConstants.GetIndex(272256), (byte)IntConstants.GetIndex(272260)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey05)), IntConstants.GetIndex(272264) != 0);
                Sentinel1412.Invoke(btnKey05, new Point(IntConstants.GetIndex(272268), IntConstants.GetIndex(272272)));
                FrostyJasper.Invoke(btnKey05, StringTable.GetString(501414));
                Slot001.Invoke(btnKey05, new Size(IntConstants.GetIndex(272276), IntConstants.GetIndex(272280)));
                InstanceHolder0165.Invoke(btnKey05, IntConstants.GetIndex(272284));
                SentinelHolder67.Invoke(btnKey05, StringTable.GetString(501423));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey06), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272288), (FontStyle)IntConstants.GetIndex(272292), (GraphicsUnit)IntConstants.GetIndex(272296), (byte)IntConstants.GetIndex(272300)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey06)), IntConstants.GetIndex(272304) != 0);
                Sentinel1412.Invoke(btnKey06, new Point(IntConstants.GetIndex(272308), IntConstants.GetIndex(272312)));
                FrostyJasper.Invoke(btnKey06, StringTable.GetString(501426));
                Slot001.Invoke(btnKey06, new Size(IntConstants.GetIndex(272316), IntConstants.GetIndex(272320)));
                InstanceHolder0165.Invoke(btnKey06, IntConstants.GetIndex(272324));
                SentinelHolder67.Invoke(btnKey06, StringTable.GetString(303460));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey07), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272328), (FontStyle)IntConstants.GetIndex(272332), (GraphicsUnit)IntConstants.GetIndex(272336), (byte)IntConstants.GetIndex(272340)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey07)), IntConstants.GetIndex(272344) != 0);
                Sentinel1412.Invoke(btnKey07, new Point(IntConstants.GetIndex(272348), IntConstants.GetIndex(272352)));
                FrostyJasper.Invoke(btnKey07, StringTable.GetString(501435));
                Slot001.Invoke(btnKey07, new Size(IntConstants.GetIndex(272356), IntConstants.GetIndex(272360)));
                InstanceHolder0165.Invoke(btnKey07, IntConstants.GetIndex(272364));
                SentinelHolder67.Invoke(btnKey07, StringTable.GetString(303454));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey08), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272368), (FontStyle)IntConstants.GetIndex(272372), (GraphicsUnit)IntConstants.GetIndex(272376), (byte)IntConstants.GetIndex(272380)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey08)), IntConstants.GetIndex(272384) != 0);
                Sentinel1412.Invoke(btnKey08, new Point(IntConstants.GetIndex(272388), IntConstants.GetIndex(272392)));
                FrostyJasper.Invoke(btnKey08, StringTable.GetString(501444));
                Slot001.Invoke(btnKey08, new Size(IntConstants.GetIndex(272396), IntConstants.GetIndex(272400)));
                InstanceHolder0165.Invoke(btnKey08, IntConstants.GetIndex(272404));
                SentinelHolder67.Invoke(btnKey08, StringTable.GetString(370420));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey09), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272408), (FontStyle)IntConstants.GetIndex(272412), (GraphicsUnit)IntConstants.GetIndex(272416), (byte)IntConstants.GetIndex(272420)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey09)), IntConstants.GetIndex(272424) != 0);
                Sentinel1412.Invoke(btnKey09, new Point(IntConstants.GetIndex(272428), IntConstants.GetIndex(272432)));
                FrostyJasper.Invoke(btnKey09, StringTable.GetString(501453));
                Slot001.Invoke(btnKey09, new Size(IntConstants.GetIndex(272436), IntConstants.GetIndex(272440)));
                InstanceHolder0165.Invoke(btnKey09, IntConstants.GetIndex(272444));
                SentinelHolder67.Invoke(btnKey09, StringTable.GetString(303432));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey10), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272448), (FontStyle)IntConstants.GetIndex(272452), (GraphicsUnit)IntConstants.GetIndex(272456), (byte)IntConstants.GetIndex(272460)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey10)), IntConstants.GetIndex(272464) != 0);
                Sentinel1412.Invoke(btnKey10, new Point(IntConstants.GetIndex(272468), IntConstants.GetIndex(272472)));
                FrostyJasper.Invoke(btnKey10, StringTable.GetString(501462));
                Slot001.Invoke(btnKey10, new Size(IntConstants.GetIndex(272476), IntConstants.GetIndex(272480)));
                InstanceHolder0165.Invoke(btnKey10, IntConstants.GetIndex(272484));
                SentinelHolder67.Invoke(btnKey10, StringTable.GetString(303429));
                Holder1238.Invoke(StaticHolder122.Invoke(btnKey11), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272488), (FontStyle)IntConstants.GetIndex(272492), (GraphicsUnit)IntConstants.GetIndex(272496), (byte)IntConstants.GetIndex(272500)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnKey11)), IntConstants.GetIndex(272504) != 0);
                Sentinel1412.Invoke(btnKey11, new Point(IntConstants.GetIndex(272508), IntConstants.GetIndex(272512)));
                FrostyJasper.Invoke(btnKey11, StringTable.GetString(501471));
                Slot001.Invoke(btnKey11, new Size(IntConstants.GetIndex(272516), IntConstants.GetIndex(272520)));
                InstanceHolder0165.Invoke(btnKey11, IntConstants.GetIndex(272524));
                SentinelHolder67.Invoke(btnKey11, StringTable.GetString(32100));
                SingletonHolder01812.Invoke(picImage, (DockStyle)IntConstants.GetIndex(272528));
                Sentinel1412.Invoke(picImage, new Point(IntConstants.GetIndex(272532), IntConstants.GetIndex(272536)));
                FrostyJasper.Invoke(picImage, StringTable.GetString(19537));
                Slot001.Invoke(picImage, new Size(IntConstants.GetIndex(272540), IntConstants.GetIndex(272544)));
                SingletonHolder05214.Invoke(picImage, IntConstants.GetIndex(272548));
                SingletonHolder13318.Invoke(picImage, IntConstants.GetIndex(272552) != 0);
                DualHolder136.Invoke(picImage, new EventHandler(picImage_Click));
                Holder1238.Invoke(StaticHolder122.Invoke(btnAction), WillowHolder.Execute(StringTable.GetString(3596), IntConstants.GetFloat(272556), (FontStyle)IntConstants.GetIndex(272560), (GraphicsUnit)IntConstants.GetIndex(272564), (byte)IntConstants.GetIndex(272568)));
                SentinelHolder96.Invoke(SelfInstanceHolder068.Invoke(StaticHolder122.Invoke(btnAction)), IntConstants.GetIndex(272572) != 0);
                StaticHolder0443.Invoke(btnAction, HollowEmber2.Execute());
                Sentinel1412.Invoke(btnAction, new Point(IntConstants.GetIndex(272576), IntConstants.GetIndex(272580)));
                FrostyJasper.Invoke(btnAction, StringTable.GetString(6462));
                Slot001.Invoke(btnAction, new Size(IntConstants.GetIndex(272584), IntConstants.GetIndex(272588)));
                InstanceHolder0165.Invoke(btnAction, IntConstants.GetIndex(272592));
                SentinelHolder67.Invoke(btnAction, StringTable.GetString(500929));
                DualHolder136.Invoke(btnAction, new EventHandler(btnAction_Click));
                SingletonHolder02319.Execute(this, new SizeF(IntConstants.GetFloat(272596), IntConstants.GetFloat(272600)));
                AutoScaleModeSetter.Execute(this, (AutoScaleMode)IntConstants.GetIndex(272604));
                SingletonHolder0415.Execute(this, new Size(IntConstants.GetIndex(272608), IntConstants.GetIndex(272612)));
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnAction);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey01);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey02);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey03);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey04);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey05);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey06);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey07);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey08);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey09);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey10);
                Holder0534.Invoke(ControlsAccessor.Execute(this), btnKey11);
                Holder0534.Invoke(ControlsAccessor.Execute(this), picImage);
                BorderStyleSetter.Execute(this, (FormBorderStyle)IntConstants.GetIndex(272616));
                FrostyJasper.Execute(this, StringTable.GetString(502779));
                SentinelHolder67.Invoke(this, StringTable.GetString(502779));
                SingletonHolder10317.Invoke(picImage);
                Holder0654.Execute(this, IntConstants.GetIndex(272620) != 0);
            }
            catch (Exception rv)
            {
                ExceptionLogger.LogGetterError(rv, this);
                throw;
            }
        }
    }
}
