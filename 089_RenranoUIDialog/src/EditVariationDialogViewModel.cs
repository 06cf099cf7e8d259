/*
 * View model behind the variation edit dialog. It holds the variations being edited, the selected
 * one, a name and an attribute flag. It also provides commands that report back to the window
 * through a Messenger. OK first checks every variation name and sends the OK message only if all
 * pass. Editing attributes opens a dialog seeded with the selected variation's attribute names.
 * When that dialog returns true, the attribute list of every variation is rebuilt to match its
 * result.
 */
using Renrano.UserControlLibrary;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive;
using System.Reactive.Linq;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Drawing;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.Data;
using static Renrano.Data.Reference;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    public class EditVariationDialogViewModel : Utility.Wpf.ObservableObject
    {
        /// <summary>
        /// The name constants are what Set passes on, so bindings get change notices under the
        /// property names.
        /// </summary>
        public const string VariationsPropertyName = nameof(Variations);
        /// <summary>
        /// VariationVMコレクション
        /// </summary>
        public ObservableCollection<VariationSettingDialogViewModel.VariationVm> Variations
        {
            get => _variations;
            set => Set(VariationsPropertyName, ref _variations, value);
        }
        private ObservableCollection<VariationSettingDialogViewModel.VariationVm> _variations = new ObservableCollection<VariationSettingDialogViewModel.VariationVm>();

        public const string SelectedVariationPropertyName = nameof(SelectedVariation);
        /// <summary>
        /// 選択されているバリエーション
        /// </summary>
        public VariationSettingDialogViewModel.VariationVm SelectedVariation
        {
            get => _selectedVariation;
            set => Set(SelectedVariationPropertyName, ref _selectedVariation, value);
        }
        private VariationSettingDialogViewModel.VariationVm _selectedVariation;

        public const string NamePropertyName = nameof(Name);
        /// <summary>
        /// バリエーション名
        /// </summary>
        public string Name
        {
            get => _name;
            set => Set(NamePropertyName, ref _name, value);
        }
        private string _name;

        public const string EnableAttributePropertyName = nameof(EnableAttribute);

        public bool EnableAttribute
        {
            get => _enableAttribute;
            set => Set(EnableAttributePropertyName, ref _enableAttribute, value);
        }
        private bool _enableAttribute;

        /// <summary>
        /// 属性を編集するコマンド
        /// </summary>
        public Utility.Wpf.RelayCommand EditAttributeCommand
        {
            // The command is made on first read and reused after that.
            get => _editAttributeCommand ?? (_editAttributeCommand = new Utility.Wpf.RelayCommand(() => _edit_attribute()));
        }
        private Utility.Wpf.RelayCommand _editAttributeCommand;

        /// <summary>
        /// OKを実行するコマンド
        /// </summary>
        public Utility.Wpf.RelayCommand OkCommand
        {
            get => _okCommand ?? (_okCommand = new Utility.Wpf.RelayCommand(() =>
            {
                // When validation fails, a message has already been shown, and returning here
                // keeps the dialog open.
                if (!_varidation()) return;
                // Sender is this view model, which the window compares with its DataContext before
                // acting.
                _messenger.Send(new Utility.Wpf.MessageBase(this, MessageNames.OK));
            }, () => true));
        }
        private Utility.Wpf.RelayCommand _okCommand;

        /// <summary>
        /// Cancelを実行するコマンド
        /// </summary>
        public Utility.Wpf.RelayCommand CancelCommand
        {
            get => _cancelCommand ?? (_cancelCommand = new Utility.Wpf.RelayCommand(() =>
            {
                _messenger.Send(new Utility.Wpf.MessageBase(this, MessageNames.Cancel));
            }, () => true));
        }
        private Utility.Wpf.RelayCommand _cancelCommand;

        private Utility.Wpf.Messenger _messenger;


        public EditVariationDialogViewModel(Utility.Wpf.Messenger messenger, List<VariationSettingDialogViewModel.VariationVm> variations)
        {
            _messenger = messenger;
            Variations.AddRange(variations);
            // Null when the list is empty.
            SelectedVariation = Variations.FirstOrDefault();
            // The flag is read once here, so later changes to the global flag are not seen by this
            // dialog.
            EnableAttribute = Renrano.Data.Web.GlobalFlag.Instance.EnableExcelBom;
        }

        /// <summary>
        /// バリエーション名のバリデーションチェックを行う
        /// </summary>
        private bool _varidation()
        {
            // Stops at the first name that fails, so at most one message is shown per OK press.
            foreach (VariationSettingDialogViewModel.VariationVm variation in Variations)
            {
                if (!variation.Name.Validate())
                {
                    MessageDialog.Show(System.Renrano_.Message((LM.Message)1309), MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OK);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 属性ダイアログを呼び出す
        /// </summary>
        private void _edit_attribute()
        {
            // Requires a SelectedVariation, because the names of its attributes seed the dialog.
            using (var dialog = new EditVariationAttributeDialog((from o in SelectedVariation.Name.Attributes select o.Name).ToList()))
            {
                if (dialog.ShowDialog() == true)
                {
                    // Every variation is rebuilt, not only the selected one, so all variations end
                    // up with the same attribute names in the dialog's order.
                    foreach (VariationSettingDialogViewModel.VariationVm variation in Variations)
                    {
                        // For each name from the dialog, the variation's existing attribute with
                        // that name is kept (the first match if there are duplicates); otherwise a
                        // new one is made. For example, [A, B] with dialog result [B, C] becomes
                        // [existing B, new C], and A is dropped.
                        variation.Name.Attributes = new ObservableCollection<VariationSettingDialogViewModel.VariationAttributeVm>(from attr in dialog.Attributes select (from o in variation.Name.Attributes where o.Name == attr select o).FirstOrDefault() ?? new VariationSettingDialogViewModel.VariationAttributeVm(attr));
                    }
                }
            }
        }
    }
}
