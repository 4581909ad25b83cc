/*
 * Records which properties of a model changed and can report their earlier values. Each
 * notification helper funnels into OnPropertyChanged, which raises PropertyChanged. A handler the
 * model attaches to its own event adds the property name to TrackedChanges while Tracking is on.
 * BeginTrack (or BeginEdit) stores a shallow MemberwiseClone as TrackBase, and HistoricoAlteracoes
 * reads each recorded property from that copy. EndTrack (or EndEdit) stops recording and drops
 * both the copy and the names. Tracking starts on, so edits made after construction are recorded
 * even before any BeginTrack.
 */
using Gestor.Classes;
using Gestor.Controllers.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.ComponentModel;

namespace Gestor.Models.Core
{
    /// <summary>
    /// Classe base de cada Model do Gestor.
    /// </summary>
    /// <remarks>
    /// Implementa a interface <see cref="INotifyPropertyChanged"/>.
    /// </remarks>
    public class Modelo : INotifyPropertyChanged
    {
        public Modelo()
        {
            this.TrackedChanges = new List<String>();

            this.Tracking = true;
            // The model subscribes to its own event, so every notification feeds the change list
            // even with no outside listener, and the null check in OnPropertyChanged always finds
            // this handler.
            PropertyChanged += (sender, e) => {

                if (this.Tracking == false)
                    return;

                // A name is stored once however often it changes; setting the same property three
                // times leaves one entry.
                if (!this.TrackedChanges.Contains(e.PropertyName))
                    this.TrackedChanges.Add(e.PropertyName);

            };
        }

        private bool Tracking;
        private object TrackBase;
        private List<string> TrackedChanges;

        public void BeginTrack()
        {
            this.Tracking = true;
            // Names recorded before this call are not cleared, so they still count in
            // DadosAlterados and appear in HistoricoAlteracoes.
            this.TrackBase = this.Clone();
        }

        public void EndTrack()
        {
            // After this, nothing is recorded until BeginTrack runs again.
            this.Tracking = false;
            this.TrackBase = null;
            this.TrackedChanges.Clear();
        }

        public void ClearTrack()
        {
            this.TrackedChanges.Clear();
        }

        public bool DadosAlterados
        {
            get
            {
                // True as soon as one name has been recorded since the last EndTrack or
                // ClearTrack.
                return this.TrackedChanges.Count() > 0;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void OnPropertyChanged([CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        // Outros nomes com que os modelos avisam a alteração de uma propriedade: todos chegam a OnPropertyChanged.
        internal void NotifyPropertyChanged([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void AdicionarModificado([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void Alterado([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void NotificarPropertyChanged([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void OnChanged([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void PropertyHasChanged([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void PropriedadeAlterada([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void AddCampoAlterado([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void AlterarRegistro([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
        internal void DoPropertyChanged([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);

        public virtual Object Clone()
        {
            // Shallow copy: value fields are copied, while reference fields point to the same
            // objects as the original.
            return this.MemberwiseClone();
        }

        public String HistoricoAlteracoes()
        {
            var changes = string.Empty;
            this.TrackedChanges.ForEach(nomePropriedade => 
            {
                // A name with no matching public property, for example one passed by hand, is
                // skipped.
                var property = this.GetType().GetProperty(nomePropriedade);

                if (property != null)
                {
                    // Before BeginTrack, or after EndTrack, TrackBase is null and no old value is
                    // known, so the old value is written empty.
                    var dadosCampo = this.TrackBase == null ? null : property.GetValue(this.TrackBase, null)?.ToString();

                    // One line per property, in the order each was first changed, holding only the
                    // value from the snapshot, e.g. "Valor: De [10]\r\n".
                    changes = changes + property.Name + ": De [" + dadosCampo + "]\r\n";
                }
            });

            return changes;
        }

        public virtual void ValidarModel(ValidationContextResults context) { }
        public virtual void PreExcluir(CRUDController controller = null) { }

        // Nomes com que o ViewModelPadrao abre e fecha a edição do registro.
        public void BeginEdit() => BeginTrack();
        public void EndEdit() => EndTrack();
        internal void GravarValorPropriedade([CallerMemberName] String propertyName = "") => OnPropertyChanged(propertyName);
    }
}
