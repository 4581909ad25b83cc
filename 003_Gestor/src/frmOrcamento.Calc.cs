/*
 * Sets the form's bar items, labels and edit state from the Orcamento read out of bsDados, and
 * handles a few toolbar and edit events. RefreshActionButtons chooses the captions, images and
 * visibility of editItem and closeBarItem from a text value and the StatusOrcamentoEnum of the
 * budget, then calls UpdateDetailText. AtualizarNavegador works out an editable flag from the same
 * status and passes the status on to ApplyBudgetStatus. Each handler reads the current budget from
 * bsDados again, so none of them depends on another having run first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
	public partial class frmOrcamento : JanelaPadrao
	{
		private void RefreshActionButtons()
		{
			// A direct cast throws if bsDados yields some other type; UpdateDetailText uses `as`,
			// which turns that case into null instead.
			var atual = (Orcamento)SingletonHolder02725.Invoke(bsDados);
			// Visibility is set before the null check, so editItem gets this state even when there
			// is no budget; it also stays this way when neither text group below matches.
			SentinelHolder122.Invoke(editItem, (BarItemVisibility)IntConstants.GetIndex(143020));
			if (atual == null)
				return;

			// The first group of three text values leaves closeBarItem untouched. Only the second
			// group changes it.
			if (SingletonHolder10929.Call(InstanceHolder0898.Invoke(atual), StringTable.GetString(230863))
				|| SingletonHolder10929.Call(InstanceHolder0898.Invoke(atual), StringTable.GetString(230870))
				|| SingletonHolder10929.Call(InstanceHolder0898.Invoke(atual), StringTable.GetString(230889)))
			{
				// When this holds, only Sentinel060 is applied, and the caption and image of
				// editItem keep their earlier values.
				if (Holder0586.Invoke(atual))
				{
					Sentinel060.Invoke(editItem, IntConstants.GetIndex(143024) != 0);
				}
				else if ((int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143028) || (int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143032))
				{
					StaticHolder06.Invoke(editItem, StringTable.GetString(146267));
					InstanceHolder02410.Invoke(editItem, SingletonHolder1103.Call());
				}
				else
				{
					StaticHolder06.Invoke(editItem, StringTable.GetString(6433));
					InstanceHolder02410.Invoke(editItem, InstanceHolder051.Call());
				}
			}
			else if (SingletonHolder10929.Call(InstanceHolder0898.Invoke(atual), StringTable.GetString(109032))
				|| SingletonHolder10929.Call(InstanceHolder0898.Invoke(atual), StringTable.GetString(230389))
				|| SingletonHolder10929.Call(InstanceHolder0898.Invoke(atual), StringTable.GetString(230155)))
			{
				if ((int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143036)
					|| (int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143040)
					|| (int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143044)
					|| (int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143048))
				{
					StaticHolder06.Invoke(editItem, StringTable.GetString(146267));
					InstanceHolder02410.Invoke(editItem, SingletonHolder1103.Call());
					SentinelHolder122.Invoke(closeBarItem, (BarItemVisibility)IntConstants.GetIndex(143052));
				}
				else if (Sentinel0832.Invoke(atual) == default(StatusOrcamentoEnum))
				{
					StaticHolder06.Invoke(editItem, StringTable.GetString(37084));
					InstanceHolder02410.Invoke(editItem, StaticHolder0662.Call());
					SentinelHolder122.Invoke(closeBarItem, (BarItemVisibility)IntConstants.GetIndex(143056));
				}
				else
				{
					SentinelHolder122.Invoke(editItem, (BarItemVisibility)IntConstants.GetIndex(143060));
					SentinelHolder122.Invoke(closeBarItem, (BarItemVisibility)IntConstants.GetIndex(143064));
				}
			}

			// The configuration flag picks one of two visibility constants for addLargeItem.
			SentinelHolder122.Invoke(addLargeItem, (BarItemVisibility)(SingletonHolder0288.Invoke(AppInfo.Configuracao) ? IntConstants.GetIndex(143072) : IntConstants.GetIndex(143068)));
			Sentinel060.Invoke(pricesLargeItem, (int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143076));
			ControlCheckedSetter.Invoke(filterPanel, IvoryCompass.Call(EchoHolder.Invoke(atual), decimal.Zero));
			ControlCheckedSetter.Invoke(infoLabel, SelfHolder1332.Invoke(AppInfo.Configuracao));
			ControlCheckedSetter.Invoke(footerLabel, SelfHolder1332.Invoke(AppInfo.Configuracao));
			// Runs last, and reads the budget from bsDados again.
			UpdateDetailText();
		}

		private void UpdateDetailText()
		{
			var atual = SingletonHolder02725.Invoke(bsDados) as Orcamento;
			// Short-circuit evaluation means SingletonHolder01017 is never called on a null
			// budget. An empty result clears the label.
			if (atual != null && !StringEmptyChecker.Call(SingletonHolder01017.Invoke(atual)))
				SentinelHolder67.Invoke(detailLabel, ServiceHolder056.Call(StringTable.GetString(231328), SingletonHolder01017.Invoke(atual)));
			else
				SentinelHolder67.Invoke(detailLabel, "");
		}

		public override void AtualizarNavegador()
		{
			SingletonHolder0469.Call(this);
			var atual = (Orcamento)SingletonHolder02725.Invoke(bsDados);
			if (atual == null)
				return;

			// A 1/0 from the status test is compared with a constant, and the resulting bool goes
			// to Sentinel060.
			Sentinel060.Invoke(btnExcluir, ((int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143080) ? 1 : 0) == IntConstants.GetIndex(143084));

			bool editavel;
			// If the status is none of the four listed values, editavel is true only when it
			// equals a fifth value. If it matches one of the four, editavel takes a fixed
			// constant.
			if ((int)Sentinel0832.Invoke(atual) != IntConstants.GetIndex(143088)
				&& (int)Sentinel0832.Invoke(atual) != IntConstants.GetIndex(143092)
				&& (int)Sentinel0832.Invoke(atual) != IntConstants.GetIndex(143096)
				&& (int)Sentinel0832.Invoke(atual) != IntConstants.GetIndex(143100))
				editavel = (int)Sentinel0832.Invoke(atual) == IntConstants.GetIndex(143104);
			else
				editavel = IntConstants.GetIndex(143108) != 0;
			SingletonHolder12918.Invoke(this, editavel);

			// Runs after the status-based call, so when SituacaoAtual matches this constant it
			// overrides editavel.
			if ((int)SituacaoAtual == IntConstants.GetIndex(143112))
				SingletonHolder12918.Invoke(this, IntConstants.GetIndex(143116) != 0);

			Holder1274.Invoke(customerLookup, (InstanceHolder0304.Invoke(AppInfo.Configuracao) ? 1 : 0) == IntConstants.GetIndex(143120));
			ApplyBudgetStatus(Sentinel0832.Invoke(atual));
		}

		private void ShowServiceInvoices(object sender, ItemClickEventArgs e)
		{
			var atual = (Orcamento)SingletonHolder02725.Invoke(bsDados);
			var consulta = InternalHolder010.OpenSession().QueryOver<NotaFiscalServico>();
			// The query keeps only NotaFiscalServico rows whose Orcamento is the current budget.
			var notas = SingletonHolder53.Invoke(QueryFilterHolder.Invoke(consulta, (NotaFiscalServico x) => x.Orcamento == atual));

			if (InstanceHolder0995.Invoke(notas) > IntConstants.GetIndex(143132))
			{
				// The prompt result is compared with a constant. Only a match passes one note,
				// picked by index from the list, to StaticHolder0482.
				if ((int)Holder0333.Call(StringTable.GetString(231339), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143136), (MessageBoxIcon)IntConstants.GetIndex(143140), (MessageBoxDefaultButton)IntConstants.GetIndex(143144)) == IntConstants.GetIndex(143148))
					StaticHolder0482.Invoke(InstanceHolder182.Call(), SingletonHolder084.Invoke(notas, IntConstants.GetIndex(143152)), IntConstants.GetIndex(143156) != 0);
				// Returns whatever the answer, so the second prompt never shows once enough notes
				// exist.
				return;
			}

			if ((int)Holder0333.Call(StringTable.GetString(231509), StringTable.GetString(229016), (MessageBoxButtons)IntConstants.GetIndex(143160), (MessageBoxIcon)IntConstants.GetIndex(143164), (MessageBoxDefaultButton)IntConstants.GetIndex(143168)) == IntConstants.GetIndex(143172))
			{
				var nota = SelfTypedHolder035.Invoke(atual);
				// SelfTypedHolder035 may return null, and then nothing is opened.
				if (nota != null)
					StaticHolder0482.Invoke(InstanceHolder182.Call(), nota, IntConstants.GetIndex(143176) != 0);
			}
		}

		private void OnPlaceholderClick(object sender, ItemClickEventArgs e)
		{
		}

		private void UpdateTotalLabel(object sender, EventArgs e)
		{
			var atual = (Orcamento)SingletonHolder02725.Invoke(bsDados);
			if (atual != null && DecimalComparer.Call(InstanceHolder1133.Invoke(atual), decimal.Zero))
			{
				SentinelHolder67.Invoke(installmentsLabel, StringTable.GetString(171240));
				var texto = StringTable.GetString(231562);
				// The amount is combined with decimal.MinusOne and passed by ref, with a format
				// string, to StaticHolder1304.
				var valor = MarkerSlot110.Call(InstanceHolder1133.Invoke(atual), decimal.MinusOne);
				SentinelHolder67.Invoke(dueDateLabel, ServiceHolder056.Call(texto, StaticHolder1304.Call(ref valor, StringTable.GetString(7402))));
			}
			else
				SentinelHolder67.Invoke(installmentsLabel, StringTable.GetString(36963));
		}

		private void CheckSearchText(object sender, EventArgs e)
		{
			SingletonHolder08416.Call(this);
			// isFilled is only ever set here and never cleared, so a later failed check leaves the
			// earlier value in place.
			if (EditValidator.Invoke(amountEdit2))
				isFilled = IntConstants.GetIndex(143180) != 0;
		}
	}
}
