/*
 * Builds a WPF dialog where the user picks which attribute identifies a part and which carries its
 * value, then saves both choices to the shared attribute config. The constructor asks the rest of
 * the program for attribute names by sending a message that carries an empty set, drops names
 * whose display names repeat, and adds three built-in attributes. It then sorts the names into the
 * part and value combo boxes, preselects them from the config, and hides controls and sizes the
 * window according to the mode passed in. The OK and Cancel command handlers check the selections
 * through the two properties, store them in the config, and close the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Data.Serialize.Config;

using GenericMessenger = Renrano.Utility.Wpf.Messenger;
using GenericMessage = Renrano.Utility.Wpf.GenericMessage<System.Collections.Generic.ICollection<string>>;

namespace Renrano.UI.Dialog
{
    public partial class AttributeSimpleSelectDialog : IAttributeSimpleSelectDialog, Renrano.Interface.UI.IDialog, IDisposable, Renrano.Interface.UI.IFactoryProduct
    {
        /// <summary>
        /// The mode decides which controls stay visible; the same combo lists are filled for every
        /// mode.
        /// </summary>
        public AttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType type)
        {
            InitializeComponent();

            var partsItem = new System.Collections.ObjectModel.ObservableCollection<string>();
            var valueItem = new System.Collections.ObjectModel.ObservableCollection<string>();

            ICollection<string> attributeNames = new HashSet<string>();
            // The set travels inside the message so that a receiver can fill it. If it comes back
            // empty, only the three built-in attributes below are offered.
            GenericMessenger.Default.Send(new GenericMessage(this, nameof(ListenMessages.REPLY_DIALOG_NETLIST_ATTRIBUTE_NAMES), attributeNames));

            #region Create view name
            var viewAttributeNames = new HashSet<string>();
            var alreadyAttributeExists = new HashSet<string>();
            // Enumerates a copy and keeps only the first raw name for each display name. For
            // example, if two raw names map to the same display name, only the one met first
            // survives, and later ones are skipped.
            foreach (var attribute in attributeNames.ToList())
            {
                var viewAttribute = DefinitionedAttribute.ToViewName(attribute);
                if (alreadyAttributeExists.Add(viewAttribute))
                {
                    viewAttributeNames.Add(attribute);
                }
            }
            attributeNames = viewAttributeNames;
            #endregion

            // Because the target is a HashSet, any of these three that are already present are not
            // added twice.
            attributeNames.Add(DefinitionedAttribute.ComponentFileName.ToString());
            attributeNames.Add(DefinitionedAttribute.FootPrintFileName.ToString());
            attributeNames.Add(DefinitionedAttribute.Value.ToString());

            foreach (var storedAttribute in attributeNames)
            {
                // A known attribute goes to the part list if it is flagged as a part name, and
                // otherwise to the value list if it is flagged as a value. So a known attribute
                // with both flags appears only among parts, and one with neither flag appears in
                // neither list. Unknown names go into both lists.
                if (DefinitionedAttribute.Dictionary.ContainsKey(storedAttribute))
                {
                    if (DefinitionedAttribute.Dictionary[storedAttribute].IsNetListPartName)
                    {
                        partsItem.Add(storedAttribute);
                    }
                    else if (DefinitionedAttribute.Dictionary[storedAttribute].IsNetListValue)
                    {
                        valueItem.Add(storedAttribute);
                    }
                }
                else
                {
                    partsItem.Add(storedAttribute);
                    valueItem.Add(storedAttribute);
                }
            }

            ctlPCombo.ItemsSource = partsItem;
            ctlVCombo.ItemsSource = valueItem;

            var partsAttribute = AbstractConfig.AttributeText.IdentifyPartAttribute;
            var valueAttribute = AbstractConfig.AttributeText.IdentifyValueAttribute;

            // A stored choice that is empty or not offered in this list is replaced by the default
            // attribute.
            if (partsAttribute.IsEmpty() || !partsItem.Contains(partsAttribute))
            {
                ctlPCombo.SelectedItem = DefinitionedAttribute.ComponentFileName.ToString();
            }
            else
            {
                ctlPCombo.SelectedItem = partsAttribute;
            }

            if (valueAttribute.IsEmpty() || (!valueItem.Contains(valueAttribute)))
            {
                ctlVCombo.SelectedItem = DefinitionedAttribute.Value.ToString();
            }
            else
            {
                ctlVCombo.SelectedItem = valueAttribute;
            }

            // Any other mode leaves every control visible and keeps the window's own size and
            // title.
            if (type == AttributeSimpleSelectDialog_AttributesType.NET_BOTH)
            {
                ctlTxtBom.Visibility = Visibility.Collapsed;
                Width = MinWidth = 330.0;
                Height = MinHeight = 165.0;
                Title = Renrano_.Message(LM.Menus.OtherAttributes);
            }
            else if (type == AttributeSimpleSelectDialog_AttributesType.NET_PARTNAME)
            {
                ctlTxtBom.Visibility = Visibility.Collapsed;
                ctlVtext.Visibility = Visibility.Collapsed;
                ctlVCombo.Visibility = Visibility.Collapsed;
                Width = MinWidth = 330.0;
                Height = MinHeight = 140.0;
                Title = Renrano_.Message(LM.Menus.OtherAttributes);
            }
            else if (type == AttributeSimpleSelectDialog_AttributesType.NET_VALUENAME)
            {
                ctlTxtBom.Visibility = Visibility.Collapsed;
                ctlPtext.Visibility = Visibility.Collapsed;
                ctlPCombo.Visibility = Visibility.Collapsed;
                Width = MinWidth = 330.0;
                Height = MinHeight = 140.0;
                Title = Renrano_.Message(LM.Menus.OtherAttributes);
            }
            else if (type == AttributeSimpleSelectDialog_AttributesType.BOM_PARTNAME)
            {
                // BOM mode hides the net text and both value controls, and also the part label, so
                // only the part combo stays.
                ctlTxtNet.Visibility = Visibility.Collapsed;
                ctlVtext.Visibility = Visibility.Collapsed;
                ctlVCombo.Visibility = Visibility.Collapsed;
                ctlPtext.Visibility = Visibility.Collapsed;
                Width = MinWidth = 330.0;
                Height = MinHeight = 140.0;
                Title = Renrano_.Message(LM.Menus.BOMSelection);
            }

            DataContext = this;
        }

        #region IAttributeSimpleSelectDialog
        public string SelectedPartsAttribute
        {
            get
            {
                // An empty string here means nothing is selected, which keeps OK disabled.
                return ctlPCombo.SelectedItem.ToStringOrEmpty();
            }
        }

        public string SelectedValueAttribute
        {
            get
            {
                return ctlVCombo.SelectedItem.ToStringOrEmpty();
            }
        }
        #endregion

        /// <summary>
        /// ウインドウサイズの保存を行わないオーバーライド
        /// コンストラクタ内で設定する
        /// </summary>
        protected override bool IsSaveWindowSize { get { return false; } }

        /// <summary>
        /// 起動座標の保存を行うかどうかのオーバーライド
        /// </summary>
        protected override bool IsSaveWindowPosition { get { return false; } }

        /// <summary>
        /// OKボタンが実行できるかどうか
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_ok(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute is left at its default false when either selection is empty. This still
            // applies in the part-only and value-only modes, because a hidden combo keeps its
            // preselected item.
            if (SelectedPartsAttribute.IsEmpty() || SelectedValueAttribute.IsEmpty()) return;
            e.CanExecute = true;
        }

        /// <summary>
        /// OKボタンが実行されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_ok(object sender, ExecutedRoutedEventArgs e)
        {
            // Both assignments write to the same AbstractConfig.AttributeText object, so the
            // choices are saved before DoOk runs.
            var config = AbstractConfig.AttributeText;
            config.IdentifyPartAttribute = SelectedPartsAttribute;
            AbstractConfig.AttributeText.IdentifyValueAttribute = SelectedValueAttribute;

            DoOk();
        }

        /// <summary>
        /// キャンセルボタンが出来るかどうか
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_cancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// キャンセルボタンが実行されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_cancel(object sender, ExecutedRoutedEventArgs e)
        {
            // In WPF, setting DialogResult on a window opened with ShowDialog also closes that
            // window.
            DialogResult = false;
        }

        /// <summary>
        /// ウィンドウ用のキャンセル
        /// Commands.Cancelを共有する
        /// </summary>
        /// <returns></returns>
        public override bool DoCancel()
        {
            // Runs the shared Cancel command, so closing the window and pressing Cancel both go
            // through the same handler.
            PartsObjects.Commands.Cancel.Execute(null, this);

            return false;
        }

        #region Disposable
        void IDisposable.Dispose()
        {
            // Drops the self-reference that the constructor set through DataContext = this before
            // the visual tree is disposed.
            DataContext = null;
            ((System.Windows.Media.Visual)this).DeepDispose();
        }
        #endregion

        #region IDialog
        /// <summary>
        /// Exposes the base Window's DialogResult through the interface, so callers read and set
        /// the same value that closes the window.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
        #endregion
    }
}
