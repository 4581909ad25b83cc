/*
 * Shows, in a DevExpress grid inside a group box, the active Correntista records whose birthday
 * falls in the current Sunday-to-Saturday week, and highlights those whose day and month match
 * today. The grid reloads when the control loads, when Atualizar is called, and after a record is
 * opened by double-click. Each of these calls PopularAniversariantes, which queries the NHibernate
 * session, filters the week in memory and rebinds the grid. The row-style and cell-draw handlers
 * read the AniversarioHoje flag set during loading, so they rely on the grid being bound to
 * AniversarianteInfo rows. Each method logs failures through Log.TratarErro with its local values
 * and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Classes;
using Gestor.Modelos;
using NHibernate;

namespace Gestor.Controles
{
    public class WidgetAniversariantes : UserControl, IGestorWidget
    {
        public WidgetAniversariantes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public refresh entry point for the widget. It reloads from the database and rethrows
        /// after logging, so the caller sees any failure that escapes loading.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                PopularAniversariantes();
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this);
                throw;
            }
        }

        private void PopularAniversariantes()
        {
            List<AniversarianteInfo> lista = null;
            try
            {
                // Any failure in the query or the binding lands here. The grid gets an empty list
                // and the caption loses its count, so a database error leaves the widget empty
                // instead of breaking the screen.
                try
                {
                    var hoje = DateTime.Today;
                    // The database query drops inactive records and those with a null or MinValue
                    // birth date. The week test then runs in memory over every remaining record,
                    // because it compares only month and day. The name falls back from
                    // NomeFantasia to RazaoSocial to an empty string. Rows are ordered by birth
                    // month, then day, then name.
                    lista = SessaoAtual.Atual.CreateCriteria<Correntista>()
                        .Add(NHibernate.Criterion.Restrictions.Eq("Inativo", false))
                        .Add(NHibernate.Criterion.Restrictions.IsNotNull("DataNascimento"))
                        .Add(NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("DataNascimento", DateTime.MinValue)))
                        .List<Correntista>()
                        .Where(c => DentroJanelaNiver(c.DataNascimento, hoje))
                        .Select(c => new AniversarianteInfo
                        {
                            Id = c.Id,
                            Nome = c.NomeFantasia ?? c.RazaoSocial ?? "",
                            Documento = c.CPF_CNPJ ?? "",
                            DataNascimento = c.DataNascimento,
                            Email = c.Email ?? "",
                            Telefone = c.Telefone ?? "",
                            AniversarioHoje = MesmoDiaMes(c.DataNascimento, hoje),
                        })
                        .OrderBy(a => a.DataNascimento.Month)
                        .ThenBy(a => a.DataNascimento.Day)
                        .ThenBy(a => a.Nome)
                        .ToList();

                    // The caption carries the number of rows bound, so an empty week shows a count
                    // of 0.
                    gcAniversariantes.Text = string.Format("Aniversariantes - Próximos 6 dias ({0})", lista.Count);
                    gridControl1.DataSource = lista;
                }
                catch (Exception)
                {
                    gridControl1.DataSource = new List<AniversarianteInfo>();
                    gcAniversariantes.Text = "Aniversariantes - Próximos 6 dias";
                }
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, lista);
                throw;
            }
        }

        /// <summary>
        /// Retorna <c>true</c> se o aniversário, no ano de início ou de fim da semana, cai na semana corrente
        /// (de domingo a sábado). A comparação desconsidera o ano de nascimento.
        /// </summary>
        private bool DentroJanelaNiver(DateTime dataNascimento, DateTime hoje)
        {
            var diaSemana = 0;
            DateTime inicio = default(DateTime), limite = default(DateTime), candidato = default(DateTime);
            try
            {
                // DayOfWeek is 0 for Sunday, so subtracting it gives that week's Sunday. For a
                // Wednesday, diaSemana is 3, inicio is three days earlier and limite is the
                // Saturday three days later. Both bounds are inclusive, so the window covers seven
                // days.
                diaSemana = (int)hoje.DayOfWeek;
                inicio = hoje.AddDays(-diaSemana);
                limite = inicio.AddDays(6);
                // Clamps the birth day to the length of that month in the week's year, so 29
                // February becomes 28 February in a non-leap year instead of throwing.
                var dia = Math.Min(dataNascimento.Day, DateTime.DaysInMonth(inicio.Year, dataNascimento.Month));
                // The birthday is placed in the year the week starts, or in the year it ends when
                // the week spans the year boundary. The birth year never takes part in the comparison.
                candidato = new DateTime(inicio.Year, dataNascimento.Month, dia);
                // Take a week that starts late in December and a birthday early in January. The
                // candidate built in inicio's year falls before inicio, so it is rebuilt in
                // limite's year, where it lands inside the window.
                if (candidato < inicio)
                {
                    dia = Math.Min(dataNascimento.Day, DateTime.DaysInMonth(limite.Year, dataNascimento.Month));
                    candidato = new DateTime(limite.Year, dataNascimento.Month, dia);
                }
                if (candidato >= inicio)
                    return candidato <= limite;
                return false;
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, dataNascimento, hoje, diaSemana, inicio, limite, candidato);
                throw;
            }
        }

        /// <summary>
        /// Compares only day and month, so the birth year never matters. The result sets
        /// AniversarioHoje on each loaded row, and both grid handlers read that flag.
        /// </summary>
        private bool MesmoDiaMes(DateTime data, DateTime hoje)
        {
            try
            {
                if (data.Day == hoje.Day)
                    return data.Month == hoje.Month;
                return false;
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, data, hoje);
                throw;
            }
        }

        /// <summary>
        /// Styles each row whose AniversarioHoje is true: bold font, MistyRose background and
        /// Firebrick text. Other rows keep the view's default appearance.
        /// </summary>
        private void OnRowStyle(object sender, RowStyleEventArgs e)
        {
            GridView grid = null;
            AniversarianteInfo info = null;
            try
            {
                grid = sender as GridView;
                if (grid == null) return;
                info = grid.GetRow(e.RowHandle) as AniversarianteInfo;
                if (info == null) return;
                if (info.AniversarioHoje)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.BackColor = Color.MistyRose;
                    e.Appearance.ForeColor = Color.Firebrick;
                    // Makes these row settings take precedence over other appearance settings the
                    // grid would otherwise apply to the row.
                    e.HighPriority = true;
                }
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, sender, e, grid, info);
                throw;
            }
        }

        /// <summary>
        /// For today's birthdays only, paints the Documento cell itself: a red bullet at the left,
        /// followed by the cell text. All other cells keep default drawing.
        /// </summary>
        private void OnRowCellCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView grid = null;
            AniversarianteInfo info = null;
            string icone = null;
            Font fonteIcone = null;
            SizeF sz = SizeF.Empty;
            RectangleF txt = RectangleF.Empty;
            try
            {
                // Returns before any lookup for every other column, so the per-cell cost stays
                // small.
                if (e.Column.FieldName != "Documento") return;
                grid = sender as GridView;
                if (grid == null) return;
                info = grid.GetRow(e.RowHandle) as AniversarianteInfo;
                if (info == null) return;

                if (info.AniversarioHoje)
                {
                    icone = "•";
                    fonteIcone = new Font("Segoe UI", 8.5f);
                    sz = e.Graphics.MeasureString(icone, fonteIcone);

                    const int padX = 10;
                    const int espaco = 6;

                    // The background is filled by hand because setting Handled skips the grid's
                    // own painting. This keeps the MistyRose row colour behind the custom content.
                    using (var brushFundo = new SolidBrush(e.Appearance.BackColor))
                        e.Graphics.FillRectangle(brushFundo, e.Bounds);

                    var x = e.Bounds.Left + padX;
                    var y = e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2f;
                    using (var brushIcone = new SolidBrush(Color.Red))
                        e.Graphics.DrawString(icone, fonteIcone, brushIcone, x, y);

                    // The text starts after the left padding, the bullet width and the gap, and
                    // ends 4 pixels before the right edge. With a bullet 5 pixels wide, text
                    // begins 21 pixels into the cell. Long text is cut with an ellipsis on one
                    // line.
                    txt = new RectangleF(e.Bounds.Left + sz.Width + padX + espaco, e.Bounds.Top, e.Bounds.Width - sz.Width - padX - espaco - 4f, e.Bounds.Height);
                    using (var brushTxt = new SolidBrush(e.Appearance.ForeColor))
                    using (var sf = new StringFormat { Alignment = StringAlignment.Near, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                        e.Graphics.DrawString(e.DisplayText, e.Appearance.Font, brushTxt, txt, sf);

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, sender, e, grid, info, icone, fonteIcone, sz, txt);
                throw;
            }
        }

        /// <summary>
        /// Double-click handler. It opens the record for the focused row, not necessarily the row
        /// under the pointer, and does nothing when no AniversarianteInfo row is focused.
        /// </summary>
        private void AbrirCorrentista(object sender, EventArgs e)
        {
            GridView grid = null;
            AniversarianteInfo info = null;
            try
            {
                grid = sender as GridView;
                if (grid == null) return;
                info = grid.GetFocusedRow() as AniversarianteInfo;
                if (info == null) return;
                AbrirCorrentista(info.Id);
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, sender, e, grid, info);
                throw;
            }
        }

        /// <summary>
        /// Reloads the record by Id from the current session. If it is not found, only a warning is
        /// shown. Load errors are shown to the user and kept in erro for logging, not rethrown.
        /// </summary>
        private void AbrirCorrentista(int codigoCorrentista)
        {
            Correntista correntista = null;
            Exception erro = null;
            try
            {
                try
                {
                    correntista = SessaoAtual.Atual.Get<Correntista>(codigoCorrentista);
                    if (correntista == null)
                    {
                        DialogResult result = MessageBox.Show("Este correntista foi excluído do sistema.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        new frmCorrentista().Abrir(correntista, true);
                        // Reloads the list after the form returns, so changes made there, such as
                        // a new birth date or inactivation, show up in the grid.
                        PopularAniversariantes();
                    }
                }
                catch (Exception ex)
                {
                    erro = ex;
                    DialogResult result = MessageBox.Show("Ocorreu um erro ao carregar o correntista:\r\n" + ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, codigoCorrentista, correntista, erro);
                throw;
            }
        }

        /// <summary>
        /// Attached to the control's Load event, so the first population happens when the control
        /// loads.
        /// </summary>
        private void SistemaAlterado(object sender, EventArgs e)
        {
            try
            {
                PopularAniversariantes();
            }
            catch (Exception ex2)
            {
                Log.TratarErro(ex2, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base control
        /// release its handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null) components.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this, disposing);
                throw;
            }
        }

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcAniversariantes;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colDia;
        private GridColumn colNome;
        private GridColumn colDataFormatada;

        /// <summary>
        /// Builds a group box docked to the top that holds a read-only grid. The grid has the
        /// Documento, Nome and DataFormatada columns and hooks double-click, row style and custom
        /// cell drawing. Load is wired to SistemaAlterado.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                gcAniversariantes = new DevExpress.XtraEditors.GroupControl();
                gridControl1 = new DevExpress.XtraGrid.GridControl();
                gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                colDia = new GridColumn();
                colNome = new GridColumn();
                colDataFormatada = new GridColumn();

                ((System.ComponentModel.ISupportInitialize)gcAniversariantes).BeginInit();
                gcAniversariantes.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
                ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
                SuspendLayout();
                gcAniversariantes.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gcAniversariantes.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                gcAniversariantes.AppearanceCaption.Options.UseFont = true;
                gcAniversariantes.AppearanceCaption.Options.UseForeColor = true;
                gcAniversariantes.Controls.Add(gridControl1);
                gcAniversariantes.Dock = System.Windows.Forms.DockStyle.Top;
                gcAniversariantes.Location = new System.Drawing.Point(0, 0);
                gcAniversariantes.Name = "gcAniversariantes";
                gcAniversariantes.Size = new System.Drawing.Size(430, 130);
                gcAniversariantes.TabIndex = 101;
                gcAniversariantes.Text = "Aniversariantes - Próximos 6 dias";

                gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                gridControl1.Location = new System.Drawing.Point(2, 20);
                gridControl1.MainView = gridView1;
                gridControl1.Name = "gridControl1";
                gridControl1.Size = new System.Drawing.Size(426, 108);
                gridControl1.TabIndex = 0;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

                gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                gridView1.Appearance.HeaderPanel.Options.UseFont = true;
                gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
                gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
                gridView1.Appearance.Row.Options.UseFont = true;
                gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDia, colNome, colDataFormatada });
                gridView1.GridControl = gridControl1;
                gridView1.Name = "gridView1";
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsBehavior.ReadOnly = true;
                gridView1.OptionsCustomization.AllowColumnMoving = false;
                gridView1.OptionsCustomization.AllowGroup = false;
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView1.OptionsView.ShowGroupPanel = false;
                gridView1.OptionsView.ShowIndicator = false;
                gridView1.RowHeight = 22;
                // Eventos
                gridView1.DoubleClick += AbrirCorrentista;
                gridView1.RowStyle += OnRowStyle;
                gridView1.RowCellCustomDraw += OnRowCellCustomDraw;
                // Colunas
                colDia.Caption = "Documento";
                colDia.FieldName = "Documento";
                colDia.Name = "colDia";
                colDia.Visible = true;
                colDia.VisibleIndex = 0;
                colDia.Width = 90;
                colNome.AppearanceCell.Options.UseTextOptions = true;
                colNome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                colNome.Caption = "Correntista";
                colNome.FieldName = "Nome";
                colNome.Name = "colNome";
                colNome.Visible = true;
                colNome.VisibleIndex = 1;
                colNome.Width = 250;
                colDataFormatada.Caption = "DataFormatada";
                colDataFormatada.FieldName = "DataFormatada";
                colDataFormatada.Name = "colDataFormatada";
                colDataFormatada.OptionsColumn.AllowEdit = false;
                colDataFormatada.Width = 80;
                // Layout
                AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                BackColor = System.Drawing.Color.Transparent;
                Controls.Add(gcAniversariantes);
                Name = "WidgetAniversariantes";
                Size = new System.Drawing.Size(430, 130);
                Load += SistemaAlterado;
                ((System.ComponentModel.ISupportInitialize)gcAniversariantes).EndInit();
                gcAniversariantes.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
                ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
                ResumeLayout(false);
            }
            catch (Exception ex)
            {
                Log.TratarErro(ex, this);
                throw;
            }
        }
        #endregion
    }
}
