using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Utility.Wpf;
using Environment = Renrano.Data.Web.Environment;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The model of SelectTargetEnvironmentDialog (in no file): the environments offered and the chosen one. OK sends
    /// Renrano_.ClosingOk on the dialog's messenger (the dialog closes with the result true), Cancel sends Renrano_.End
    /// (it closes without a result).
    /// </summary>
    public class SelectTargetEnvironmentDialogViewModels : ObservableObject
    {
        private readonly Messenger _messenger;

        public SelectTargetEnvironmentDialogViewModels(IEnumerable<Environment> files, Messenger messenger)
        {
            _messenger = messenger;
            Items = new ObservableCollection<Environment>(files ?? new Environment[0]);
        }

        public ObservableCollection<Environment> Items { get; }

        private Environment _selectedItem;
        public Environment SelectedItem
        {
            get => _selectedItem;
            set => Set(ref _selectedItem, value);
        }

        public Environment GetSelectedItem() => SelectedItem;

        private RelayCommand _okCommand;
        public RelayCommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(
            () => _messenger.Send(new MessageBase(this, Renrano_.ClosingOk)),
            () => SelectedItem != null));

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(
            () => _messenger.Send(new MessageBase(this, Renrano_.End))));
    }
}
