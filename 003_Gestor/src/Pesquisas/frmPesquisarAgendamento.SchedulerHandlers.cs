/*
 * Turns the grid's bound Agendamento list into scheduler appointments, each carrying its entity in
 * a custom field. Opening an appointment in scHora then routes to Editar for that entity, or to
 * Incluir when none is attached. CarregarDadosAgenda returns without effect until the grid has a
 * DataSource.
 */
using DevExpress.XtraScheduler;
using Gestor.Modelos;
using System;
using System.Collections;

namespace Gestor.Pesquisas
{
	public partial class frmPesquisarAgendamento
	{
		public void CarregarDadosAgenda()
		{
			IEnumerator enumerator = null;
			Agendamento entidade = null;

			if (gridControl1 == null || gridControl1.DataSource == null)
				return;

			var lst = (gridControl1.DataSource as System.Collections.IList);

			schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping(Constantes.ConstantesXml.ID_REGISTRO, ""));

			enumerator = lst.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					// Any item that is not an Agendamento throws InvalidCastException here.
					entidade = (Agendamento)enumerator.Current;
					DateTime dataExibicao = entidade.Data;

					if (!string.IsNullOrEmpty(entidade.Hora))
					{
						// Example: with Hora "14:30", 14:30 is added to Data; an unparseable Hora
						// leaves Data unchanged.
						if (TimeSpan.TryParse(entidade.Hora, out var hora))
							dataExibicao = dataExibicao.Add(hora);
					}

					var appointment = new Appointment();

					appointment.Subject = entidade.Descricao;
					appointment.Description = entidade.Descricao;

					// Start equals End, so each appointment has zero length.
					appointment.Start = dataExibicao;
					appointment.End = dataExibicao;

					schedulerStorage1.Appointments.Add(appointment);
					// The entity stored under this mapping name is what the form-showing handler
					// reads back.
					appointment.CustomFields[Constantes.ConstantesXml.ID_REGISTRO] = entidade;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
		}

		#region Eventos / Handlers
		private void frmPesquisarAgendamento_Load(object sender, EventArgs e)
		{
			scHora.Start = DateTime.Today;

			DayView dayView = scHora.DayView;
			DateTime agora = DateTime.Now;
			dayView.TopRowTime = agora.TimeOfDay;
			gLancamento.Refresh();
		}


		private void ScAgenda_AppointmentFormShowing(object sender, AppointmentFormEventArgs e)
		{
			var entidade = e.Appointment.CustomFields[Constantes.ConstantesXml.ID_REGISTRO] as Agendamento;
			if (entidade != null)
			{
				Editar(entidade);
			}
			else
			{
				Incluir();
			}

			// Marking the event handled stops the scheduler's built-in appointment form.
			e.Handled = true;
		}
		#endregion
	}
}
