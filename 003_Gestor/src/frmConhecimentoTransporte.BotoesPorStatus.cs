using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Padrao;
using Gestor.Modelos;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using Gestor.Controles;
using System.Linq.Expressions;
using NFe.Classes;
using NHibernate;
using NHibernate.Linq;
using NFe.Utils;
using NHibernate.Criterion;
using Gestor.Enums;
using Singletons;

namespace Gestor
{
	public partial class frmConhecimentoTransporte : JanelaPadrao
	{
		void AtualizarBotoesPorStatus()
		{
			Gestor.Modelos.ConhecimentoTransporte row = bsDados.Current as Gestor.Modelos.ConhecimentoTransporte;

			if (row != null)
			{
				SecondaryActionItem.Visibility = ((int)row.Status != IntConstants.GetIndex( 30016 )) ? (BarItemVisibility)IntConstants.GetIndex( 30020 ) : (BarItemVisibility)IntConstants.GetIndex( 30024 );
				btnEnviar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30028 );

				Enums.StatusNotaFiscalEnum statusNF = row.Status;

				switch (statusNF)
				{
					case StatusNotaFiscalEnum.Aguardando:
						memoObservacoes.Properties.ReadOnly = IntConstants.GetIndex( 30032 ) != 0;
						btnEditar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30036 );
						btnIncluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30040 );
						btnExcluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30044 );
						btnCancelar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30048 );
						btnSalvar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30052 );
						btnCopiar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30056 );
						RefreshButtonStates();
						DefinirControlesHabilitados( IntConstants.GetIndex( 30060 ) != 0 );
						txtValorTotal.Properties.ReadOnly = IntConstants.GetIndex( 30064 ) != 0;
						txtValorFrete.Properties.ReadOnly = IntConstants.GetIndex( 30068 ) != 0;
						txtCodigo.Properties.ReadOnly = IntConstants.GetIndex( 30072 ) != 0;
						memoObservacoes.Properties.ReadOnly = IntConstants.GetIndex( 30076 ) != 0;
						txtDataEmissao.Properties.ReadOnly = IntConstants.GetIndex( 30080 ) != 0;
						tabPageFiscal.PageVisible = IntConstants.GetIndex( 30084 ) != 0;
						break;
					case StatusNotaFiscalEnum.Enviada:
						memoObservacoes.Properties.ReadOnly = IntConstants.GetIndex( 30088 ) != 0;
						btnEditar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30092 );
						btnIncluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30096 );
						btnExcluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30100 );
						btnCancelar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30104 );
						btnSalvar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30108 );
						btnCopiar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30112 );

						DefinirControlesHabilitados( IntConstants.GetIndex( 30116 ) != 0 );

						btnIncluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30120 );
						btnIncluir.Enabled = IntConstants.GetIndex( 30124 ) != 0;
						tabPageFiscal.PageVisible = IntConstants.GetIndex( 30128 ) != 0;
						txtDataEmissao.Properties.ReadOnly = IntConstants.GetIndex( 30132 ) != 0;
						RefreshButtonStates();
						btnEnviar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30136 );
						break;
					case StatusNotaFiscalEnum.Cancelada:
						memoObservacoes.Properties.ReadOnly = IntConstants.GetIndex( 30140 ) != 0;
						btnEditar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30144 );
						btnIncluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30148 );
						btnExcluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30152 );
						btnCancelar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30156 );
						btnSalvar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30160 );
						btnCopiar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30164 );

						DefinirControlesHabilitados( IntConstants.GetIndex( 30168 ) != 0 );

						btnIncluir.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30172 );
						btnIncluir.Enabled = IntConstants.GetIndex( 30176 ) != 0;
						tabPageFiscal.PageVisible = IntConstants.GetIndex( 30180 ) != 0;
						RefreshButtonStates();
						txtDataEmissao.Properties.ReadOnly = IntConstants.GetIndex( 30184 ) != 0;
						btnEnviar.Visibility = (BarItemVisibility)IntConstants.GetIndex( 30188 );
						break;
				}
			}
		}

		void DefinirControlesHabilitados( bool habilitar )
		{
			List<Control> controles = this.Controls.Cast<Control>().ToList();

			foreach( Control control in controles )
			{
				if (control is TextEdit)
				{
					(control as TextEdit).Properties.ReadOnly = !habilitar;
					(control as TextEdit).Properties.Appearance.BackColor = Color.Empty;
					(control as TextEdit).Properties.Appearance.ForeColor = Color.Empty;
				}

				if( control is MemoEdit )
				{
					(control as MemoEdit).Properties.ReadOnly = !habilitar;
					(control as MemoEdit).Properties.Appearance.BackColor = Color.Empty;
					(control as MemoEdit).Properties.Appearance.ForeColor = Color.Empty;
				}

				if( control is GridControl )
				{
					GridControl grid = control as GridControl;
					if( grid.FocusedView != null )
						(grid.FocusedView as GridView).OptionsBehavior.Editable = (habilitar ? 1 : 0) == IntConstants.GetIndex( 30192 );

				}

				if( control is CheckEdit )
				{
					(control as CheckEdit).Properties.ReadOnly = !habilitar;
				}
			}
		}

		void ExibirAvisoConfiguracao( object sender , EventArgs e )
		{
			AtualizarBotoesPorStatus();

			if( AppInfo.Configuracao.Ambiente == StringTable.GetString( 11036 ) )
			{
				lblStatus.Text = StringTable.GetString( 60303 );
				return;
			}

			lblStatus.Text = StringTable.GetString( 60320 );
		}

		void OnDadosAlterados( object sender , EventArgs e )
		{
			PreencherCampos();
			CalcularImpostos();
		}

		void PreencherCampos()
		{
			var row = bsDados.Current as ConhecimentoTransporte;

			if( row == null )
				return;

			txtBaseCalculo.Enabled = (row.DestacarImpostos ? 1 : 0) == IntConstants.GetIndex( 30196 );
			txtAliquota.Enabled = (row.DestacarImpostos ? 1 : 0) == IntConstants.GetIndex( 30200 );
			txtProtocolo.Enabled = (row.DestacarImpostos ? 1 : 0) == IntConstants.GetIndex( 30204 );
			txtSerie.Enabled = (row.DestacarImpostos ? 1 : 0) == IntConstants.GetIndex( 30208 );

			int tipoDocumento = cmbTipoDocumento.SelectedIndex;

			txtBaseCalculo.Enabled = ( tipoDocumento == 0 || tipoDocumento == IntConstants.GetIndex( 30212 ) || tipoDocumento == IntConstants.GetIndex( 30216 )
				? IntConstants.GetIndex( 30224 )
				: ( tipoDocumento == IntConstants.GetIndex( 30220 ) ? 1 : 0 ) ) != 0;
			txtAliquota.Enabled = txtBaseCalculo.Enabled;
			txtSerie.Enabled = txtBaseCalculo.Enabled;
			txtProtocolo.Enabled = tipoDocumento == IntConstants.GetIndex( 30228 );
		}
	}
}
