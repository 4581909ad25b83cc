namespace Gestor;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Singletons;
using DevExpress.XtraEditors;
using Gestor.Modelos.Estoque;

public class frmAdicionarDescricaoAdicional : Form
{
	public DescricaoAdicional? descricaoAdicional;

	private IContainer components;

	private TextEdit txtNome;

	private Label lblNome;

	private SimpleButton btnOk;

	private SimpleButton btnSair;

	public frmAdicionarDescricaoAdicional()
	{
		InitializeComponent();
	}

	private void frmAdicionarDescricaoAdicional_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(1932))
			{
				InstanceHolder1386.c579af201a053d118931ef6c56b60d873(this);
			}
			else if ((int)SlotHolder074.c093289eb3e7cb49de9f810e3c8fb32ca(e) == IntConstants.GetIndex(1936))
			{
				SingletonHolder27.c579af201a053d118931ef6c56b60d873(this);
			}
		}
		catch (Exception ex)
		{
			ExceptionLogger.LogFormError(ex, this, sender, e);
			throw;
		}
	}

	public void Confirmar()
	{
		DescricaoAdicional descricaoAdicional = default(DescricaoAdicional);
		System.Exception ex = default(System.Exception);
		try
		{
			if (!StringEmptyChecker.c579af201a053d118931ef6c56b60d873(InstanceHolder148.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome)))
			{
				try
				{
					descricaoAdicional = SelfHolder113.c579af201a053d118931ef6c56b60d873();
					Slot106.c093289eb3e7cb49de9f810e3c8fb32ca(descricaoAdicional, InstanceHolder148.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome));
					Holder1064.c093289eb3e7cb49de9f810e3c8fb32ca(descricaoAdicional, IntConstants.GetIndex(1940) != 0);
					this.descricaoAdicional = descricaoAdicional;
					SingletonHolder27.c579af201a053d118931ef6c56b60d873(this);
				}
				catch (System.Exception ex2)
				{
					ex = ex2;
					throw Slot109.c579af201a053d118931ef6c56b60d873(StringTable.GetString(6140), ex);
				}
			}
			else
			{
				SingletonHolder08517.c579af201a053d118931ef6c56b60d873(StringTable.GetString(6209));
			}
		}
		catch (System.Exception ex3)
		{
			ExceptionLogger.LogFormError(ex3, this, descricaoAdicional, ex);
			throw;
		}
	}

	private void btnSair_Click(object sender, EventArgs e)
	{
		try
		{
			SingletonHolder27.c579af201a053d118931ef6c56b60d873(this);
		}
		catch (Exception ex)
		{
			ExceptionLogger.LogFormError(ex, this, sender, e);
			throw;
		}
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		try
		{
			InstanceHolder1386.c579af201a053d118931ef6c56b60d873(this);
		}
		catch (Exception ex)
		{
			ExceptionLogger.LogFormError(ex, this, sender, e);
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
					InstanceHolder08610.c093289eb3e7cb49de9f810e3c8fb32ca(components);
				}
			}
			BaseFormDisposer.c579af201a053d118931ef6c56b60d873(this, disposing);
		}
		catch (Exception ex)
		{
			ExceptionLogger.LogSetterError(ex, this, (object)disposing);
			throw;
		}
	}

	private void InitializeComponent()
	{
		try
		{
			txtNome = Holder1212.c579af201a053d118931ef6c56b60d873();
			lblNome = SingletonHolder11320.c579af201a053d118931ef6c56b60d873();
			btnOk = Marker113.c579af201a053d118931ef6c56b60d873();
			btnSair = Marker113.c579af201a053d118931ef6c56b60d873();
			SingletonHolder913.c093289eb3e7cb49de9f810e3c8fb32ca(SingletonHolder0111.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome));
			Holder0324.c579af201a053d118931ef6c56b60d873(this);
			InstanceHolder0972.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, "");
			SingletonHolder01913.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, IntConstants.GetIndex(1944) != 0);
			Sentinel1412.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, new Point(IntConstants.GetIndex(1948), IntConstants.GetIndex(1952)));
			FrostyJasper.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, StringTable.GetString(6262));
			Holder0933.c093289eb3e7cb49de9f810e3c8fb32ca(SingletonHolder0111.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome), (CharacterCasing)IntConstants.GetIndex(1956));
			Slot001.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, new Size(IntConstants.GetIndex(1960), IntConstants.GetIndex(1964)));
			InstanceHolder0165.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, IntConstants.GetIndex(1968));
			SingletonHolder03816.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome, StringTable.GetString(6287));
			SingletonHolder422.c093289eb3e7cb49de9f810e3c8fb32ca(lblNome, IntConstants.GetIndex(1972) != 0);
			Sentinel1412.c093289eb3e7cb49de9f810e3c8fb32ca(lblNome, new Point(IntConstants.GetIndex(1976), IntConstants.GetIndex(1980)));
			FrostyJasper.c093289eb3e7cb49de9f810e3c8fb32ca(lblNome, StringTable.GetString(6376));
			Slot001.c093289eb3e7cb49de9f810e3c8fb32ca(lblNome, new Size(IntConstants.GetIndex(1984), IntConstants.GetIndex(1988)));
			InstanceHolder0165.c093289eb3e7cb49de9f810e3c8fb32ca(lblNome, IntConstants.GetIndex(1992));
			SentinelHolder67.c093289eb3e7cb49de9f810e3c8fb32ca(lblNome, StringTable.GetString(6389));
			StaticHolder0443.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, InstanceHolder051.c579af201a053d118931ef6c56b60d873());
			Sentinel1412.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, new Point(IntConstants.GetIndex(1996), IntConstants.GetIndex(2000)));
			FrostyJasper.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, StringTable.GetString(6408));
			Slot001.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, new Size(IntConstants.GetIndex(2004), IntConstants.GetIndex(2008)));
			InstanceHolder0165.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, IntConstants.GetIndex(2012));
			SentinelHolder67.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, StringTable.GetString(6433));
			DualHolder136.c093289eb3e7cb49de9f810e3c8fb32ca(btnOk, new EventHandler(btnOk_Click));
			StaticHolder0443.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, DefaultHolder073.c579af201a053d118931ef6c56b60d873());
			Sentinel1412.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, new Point(IntConstants.GetIndex(2016), IntConstants.GetIndex(2020)));
			FrostyJasper.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, StringTable.GetString(6462));
			Slot001.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, new Size(IntConstants.GetIndex(2024), IntConstants.GetIndex(2028)));
			InstanceHolder0165.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, IntConstants.GetIndex(2032));
			SentinelHolder67.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, StringTable.GetString(6485));
			DualHolder136.c093289eb3e7cb49de9f810e3c8fb32ca(btnSair, new EventHandler(btnSair_Click));
			SingletonHolder02319.c579af201a053d118931ef6c56b60d873(this, new SizeF(IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(2036), IntConstants.cd77bb08ea5e8fefc29800f5fd1f81177(2040)));
			AutoScaleModeSetter.c579af201a053d118931ef6c56b60d873(this, (AutoScaleMode)IntConstants.GetIndex(2044));
			SingletonHolder0415.c579af201a053d118931ef6c56b60d873(this, new Size(IntConstants.GetIndex(2048), IntConstants.GetIndex(2052)));
			SealList.c579af201a053d118931ef6c56b60d873(this, IntConstants.GetIndex(2056) != 0);
			Holder0534.c093289eb3e7cb49de9f810e3c8fb32ca(ControlsAccessor.c579af201a053d118931ef6c56b60d873(this), btnSair);
			Holder0534.c093289eb3e7cb49de9f810e3c8fb32ca(ControlsAccessor.c579af201a053d118931ef6c56b60d873(this), btnOk);
			Holder0534.c093289eb3e7cb49de9f810e3c8fb32ca(ControlsAccessor.c579af201a053d118931ef6c56b60d873(this), lblNome);
			Holder0534.c093289eb3e7cb49de9f810e3c8fb32ca(ControlsAccessor.c579af201a053d118931ef6c56b60d873(this), txtNome);
			BorderStyleSetter.c579af201a053d118931ef6c56b60d873(this, (FormBorderStyle)IntConstants.GetIndex(2060));
			FrostyJasper.c579af201a053d118931ef6c56b60d873(this, StringTable.GetString(6514));
			StartPositionSetter.c579af201a053d118931ef6c56b60d873(this, (FormStartPosition)IntConstants.GetIndex(2064));
			SentinelHolder67.c093289eb3e7cb49de9f810e3c8fb32ca(this, StringTable.GetString(6575));
			InstanceHolder0546.c579af201a053d118931ef6c56b60d873(this, new KeyEventHandler(frmAdicionarDescricaoAdicional_KeyDown));
			SingletonHolder10317.c093289eb3e7cb49de9f810e3c8fb32ca(SingletonHolder0111.c093289eb3e7cb49de9f810e3c8fb32ca(txtNome));
			Holder0654.c579af201a053d118931ef6c56b60d873(this, IntConstants.GetIndex(2068) != 0);
			StaticHolder1413.c579af201a053d118931ef6c56b60d873(this);
		}
		catch (Exception ex)
		{
			ExceptionLogger.LogGetterError(ex, this);
			throw;
		}
	}
}
