/*
 * Editable combo box offering the memo layer names of a project, refilled on demand by ReadLayers.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    public class EditSchLayerComboBox : ComboBoxBase
    {
        static EditSchLayerComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
               typeof(EditSchLayerComboBox),
               new FrameworkPropertyMetadata(typeof(EditSchLayerComboBox)));
        }
        /// <summary>
        /// Owned by this instance and set as ItemsSource once, so later refills show without
        /// resetting ItemsSource.
        /// </summary>
        ObservableCollection<string> _layers = new ObservableCollection<string>();
        public EditSchLayerComboBox()
        {
            IsEditable = true;
            // With text search off, typing does not jump to a matching layer.
            IsTextSearchEnabled = false;
            ItemsSource = _layers;
        }
        public void ReadLayers(IProjectManager prj)
        {
            // Clears first, so each call replaces the list; repeated names are added as they come.
            _layers.Clear();
            foreach (var layer in prj.AllMemoLayers)
            {
                _layers.Add(layer.Name);
            }
        }
    }
}
