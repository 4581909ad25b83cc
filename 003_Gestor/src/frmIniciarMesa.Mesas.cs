/*
 * Shows a dialog for starting a dining table: on load it lays out 14 numbered table buttons, and
 * clicking one records that table as started. BuscarDados builds the buttons and calls
 * VerificarMesaOcupada for each one, which counts Mesa records with that number in the Iniciado
 * status and picks the button image. BtEventMesa_Click saves a new Mesa record through the shared
 * Db.Session and sets the form's DialogResult to OK. Each method passes any exception and its
 * arguments to Mensagem.Erro and then rethrows it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Criterion;
using System.Drawing;
using Gestor.Modelos;
using Gestor.Enums;

namespace Gestor
{
    public partial class frmIniciarMesa : DevExpress.XtraEditors.XtraForm
    {
        public frmIniciarMesa()
        {
            InitializeComponent();
        }

        private bool VerificarMesaOcupada(int vnMesa)            
        {
            try
            {
                string num = $"{vnMesa}";
                // Table numbers are compared as three-digit strings, so 7 becomes "007", the same
                // format BtEventMesa_Click stores.
                num = num.PadLeft(3, '0');

                var mesaSalva = Db.Session.CreateCriteria<Mesa>()
                .Add(Restrictions.Eq(Db.Mesa.Numero, num))
                .Add(Restrictions.Eq(Db.Mesa.Status, StatusMesaEnum.Iniciado));

                // Setting a count projection makes the criteria return a single integer: how many
                // started records have this number.
                mesaSalva
               .SetProjection
               (
                   Projections.Count(Db.Mesa.Numero)
               );

                int NumeroMesas = mesaSalva.FutureValue<Int32>().Value;

                return NumeroMesas > 0;
            }
            catch (Exception ex)
            {
                Mensagem.Erro(ex, this, vnMesa);
                throw;
            }
        }

        private void BuscarDados(int iQtdMesas)
        {
            try
            {
                // t and l are the top and left pixel positions of the next button, and c is its
                // position within the current row, from 1 to 4.
                int t = 10, l = 10, c = 1;
                scrListaBotoes.Controls.Clear();
                for (int i = 01; i <= iQtdMesas; i++)
                {
                    // The for variable is shared across iterations, so this copy gives each lambda
                    // its own table number; otherwise every button would see iQtdMesas + 1.
                    int nMesaAtual = i;
                    System.EventHandler BtEventMesa = (s, e) => BtEventMesa_Click(s, e, nMesaAtual);
                    DevExpress.XtraEditors.SimpleButton btnMesa = new DevExpress.XtraEditors.SimpleButton();

                    btnMesa.Name = $"btnMesa{i}";
                    btnMesa.Location = new System.Drawing.Point(l, t);
                    btnMesa.Text = i.ToString().PadLeft(3, '0');

                    btnMesa.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);

                    // DevExpress
                    btnMesa.Size = new Size(200, 50);                    
                    btnMesa.Click += BtEventMesa;
                    
                    // This runs one database query per button.
                    if (VerificarMesaOcupada(i))
                    {
                        btnMesa.Image = Properties.Resources.iatencao;
                    }
                    else
                    {
                        btnMesa.Image = Properties.Resources.imesa;                        
                    }
                    
                    btnMesa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
                    // DevExpress

                    scrListaBotoes.Controls.Add(btnMesa);

                    l += 220;
                    
                    // Each row holds four buttons, 220 pixels apart, and rows are 80 pixels apart:
                    // buttons 1–4 sit at left 10, 230, 450 and 670 with top 10, and button 5 sits
                    // at left 10, top 90.
                    if (c == 4)
                    {
                        l = 10; 
                        t += 80;
                        c = 0;
                    }

                    // After a row break c is reset to 0, and this increment makes it 1 for the
                    // first button of the new row.
                    c++;
                }

            }
            catch (Exception ex)
            {
                Mensagem.Erro(ex, this, iQtdMesas);
                throw;
            }

        }

        private void BtEventMesa_Click(object sender, EventArgs e, int nMesa)
        {
            try
            {
                Gestor.Modelos.Mesa mesaLocal = null;

                var g = nMesa.ToString().PadLeft(3, '0');

                mesaLocal = new Mesa();
                mesaLocal.Numero = g;
                mesaLocal.Status = StatusMesaEnum.Iniciado;

                var mesaNova = Db.Session.Save(mesaLocal);

                // Flushing writes the insert right away, before the OK result is set.
                Db.Session.Flush();
                this.DialogResult = System.Windows.Forms.DialogResult.OK; 
            }
            catch (Exception ex)
            {
                Mensagem.Erro(ex, this, sender, e, nMesa);
                throw;
            }
        }

        private void frmIniciarMesa_Load(object sender, EventArgs e)
        {
            try
            {
                BuscarDados(14);
            }
            catch (Exception ex)
            {
                Mensagem.Erro(ex, this, sender, e);
                throw;
            }
        }
    }
}
