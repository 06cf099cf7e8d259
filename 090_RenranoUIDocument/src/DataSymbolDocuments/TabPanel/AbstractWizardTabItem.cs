/*
 * A Grid base for wizard tab panels that raises PropertyChanged and lets the owning wizard panel
 * refresh each panel's bindings through UpdateBinding.
 */
using Renrano.Drawing.Ex;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
    public abstract class AbstractWizardTabItem : Grid, INotifyPropertyChanged
    {
        public abstract void UpdateBinding();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <param name="info"></param>
        protected virtual void OnPropertyChanged(string info)
        {
            // The null check skips raising when nothing has subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
