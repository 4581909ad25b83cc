/*
 * View model for a financial widget card. Setting Titulo or Valor raises PropertyChanged so that
 * bound controls refresh, while Icone and Cor are plain properties that raise no notification.
 */
using System.ComponentModel;

namespace Gestor.Classes
{
    public class WidgetFinanceiroViewModel : INotifyPropertyChanged
    {
        private string titulo = string.Empty;
        private string valor = string.Empty;

        public string Titulo
        {
            get => titulo;
            set
            {
                titulo = value;
                // The event is raised on every set, even when the new value equals the old one.
                NotifyPropertyChanged();
            }
        }

        public string Valor
        {
            get => valor;
            set
            {
                valor = value;
                NotifyPropertyChanged();
            }
        }

        public string Icone { get; set; }

        public string Cor { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so the Valor setter raises
        /// the event with "Valor".
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            // The null-conditional invoke skips raising the event when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

    }
}
