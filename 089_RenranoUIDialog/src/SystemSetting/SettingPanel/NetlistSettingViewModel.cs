/*
 * Backs a netlist output settings panel: it reads an AbstractPrintSetting into bindable lists and
 * selections, and writes the user's choices back. The constructor runs GetSetting, which fills the
 * part-name and value attribute lists, picks the initial selections, and rebuilds the format list
 * through MakeNetlist. MakeNetlist depends on IsUseNetChanger: it lists either the net changer
 * formats or the CAD types, then resets the selected format to the first entry, so a stored format
 * has to be applied after it runs. SetSetting copies the choices into both the setting and the
 * static config, then raises SharedNetlistType on the setting.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using StringResources = System.Renrano_;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class NetlistSettingViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Loads the current values at once; with a null setting the lists stay empty, the
        /// selections stay null and the flag stays false.
        /// </summary>
        public NetlistSettingViewModel(AbstractPrintSetting setting)
        {
            _setting = setting;
            GetSetting();
        }

        #region Field
        /// <summary>
        /// Read by GetSetting and written by SetSetting.
        /// </summary>
        private AbstractPrintSetting _setting;
        private RoutedCommand _okCommand;
        private RoutedCommand _cancelCommand;
        /// <summary>
        /// Plain get/set pair; nothing in this class assigns or executes these commands.
        /// </summary>
        public RoutedCommand OKCommand
        {
            get { return _okCommand; }
            set { _okCommand = value; }
        }

        public RoutedCommand CancelCommand
        {
            get { return _cancelCommand; }
            set { _cancelCommand = value; }
        }


        #endregion

        #region Parameter
        /// <summary>
        /// Each *Property constant holds the same name that the matching setter passes to
        /// OnPropertyChanged.
        /// </summary>
        public const string IsUseNetChangerProperty = "IsUseNetChanger";
        private bool _isUseNetChanger;
        public bool IsUseNetChanger
        {
            get { return _isUseNetChanger; }
            // The list is rebuilt before the notification, so listeners on the flag already see
            // the new Netlist and the reset SelectedNetlistFormat. Setting the current value again
            // does nothing, including no rebuild.
            set
            {
                if (value == _isUseNetChanger)
                    return;

                _isUseNetChanger = value;
                MakeNetlist();
                OnPropertyChanged("IsUseNetChanger");
            }
        }

        public const string SelectedPartAttributesProperty = "SelectedPartAttributes";
        private string _selectedPartAttributes;
        /// <summary>
        /// The setter accepts any string; only GetSetting limits its choice to entries of
        /// PartNameSource.
        /// </summary>
        public string SelectedPartAttributes
        {
            get { return _selectedPartAttributes; }
            set
            {
                if (value == _selectedPartAttributes)
                    return;

                _selectedPartAttributes = value;
                OnPropertyChanged("SelectedPartAttributes");
            }
        }

        public const string SelectedValueAttributesProperty = "SelectedValueAttributes";
        private string _selectedValueAttributes;
        public string SelectedValueAttributes
        {
            get { return _selectedValueAttributes; }
            set
            {
                if (value == _selectedValueAttributes)
                    return;

                _selectedValueAttributes = value;
                OnPropertyChanged("SelectedValueAttributes");
            }
        }



        public const string SelectedNetlistFormatProperty = "SelectedNetlistFormat";
        private string _selectedNetlistFormat;
        public string SelectedNetlistFormat
        {
            get { return _selectedNetlistFormat; }
            set
            {
                if (value == _selectedNetlistFormat)
                    return;

                _selectedNetlistFormat = value;
                OnPropertyChanged("SelectedNetlistFormat");
            }
        }

        public const string ValueSourceProperty = "ValueSource";
        private ObservableCollection<string> _valueSource;
        /// <summary>
        /// Created on first read, so callers never get null. GetSetting clears and refills the same
        /// instance, and only a replacement through the setter raises a change notification.
        /// </summary>
        public ObservableCollection<string> ValueSource
        {
            get
            {
                if (_valueSource == null)
                    _valueSource = new ObservableCollection<string>();

                return _valueSource;
            }
            set
            {
                if (value == _valueSource)
                    return;

                _valueSource = value;
                OnPropertyChanged("ValueSource");
            }
        }

        public const string PartNameSourceProperty = "PartNameSource";
        private ObservableCollection<string> _partNameSource;
        public ObservableCollection<string> PartNameSource
        {
            get
            {
                if (_partNameSource == null)
                    _partNameSource = new ObservableCollection<string>();

                return _partNameSource;
            }
            set
            {
                if (value == _partNameSource)
                    return;

                _partNameSource = value;
                OnPropertyChanged("PartNameSource");
            }
        }

        public const string NetlistProperty = "Netlist";
        private ObservableCollection<string> _netlist;
        /// <summary>
        /// Filled only by MakeNetlist, with the same lazy creation as the other lists.
        /// </summary>
        public ObservableCollection<string> Netlist
        {
            get
            {
                if (_netlist == null)
                    _netlist = new ObservableCollection<string>();

                return _netlist;
            }
            set
            {
                if (value == _netlist)
                    return;

                _netlist = value;
                OnPropertyChanged("Netlist");
            }
        }
        #endregion

        #region 内部処理

        /// <summary>
        /// For a guest account the list is cleared, an error message is shown, and the method
        /// returns before the last line, so SelectedNetlistFormat keeps its old value while Netlist
        /// is empty. A null format cache returns the same way, without a message.
        /// </summary>
        private void MakeNetlist()
        {
            Netlist.Clear();
            if (IsUseNetChanger)
            {
                if (Rest.Account == Account.Guest)
                {
                    MessageDialog.Show(StringResources.Message((LM.Message)796), MessageDialog_CaptionType.Error);
                    return;
                }

                List<string> format = Data.Netlist.GetNetChangerFormatListCache();
                if (format == null)
                    return;

                foreach (var item in format)
                    Netlist.Add(item);
            }
            else
            {
                // Lists every CAD type by its description except CSiEDA5 and NETCHANGER; the net
                // changer formats are reached only through the flag.
                foreach (var cad in CadType.Dictionary.Values)
                {
                    if (cad != CadType.CSiEDA5 && cad != CadType.NETCHANGER)
                        Netlist.Add(cad.ToDescription());
                }
            }

            // Resets the selection to the first entry, or to null when the list is empty; a stored
            // format must be assigned after this call.
            SelectedNetlistFormat = Netlist.FirstOrDefault();
        }
        #endregion

        #region  実装
        #region Method

        public void GetSetting()
        {
            if (_setting == null)
                return;

            PartNameSource.Clear();
            ValueSource.Clear();
            // Attributes unknown to DefinitionedAttribute go into both lists. A known one goes
            // into the part list if flagged as a part name, otherwise into the value list if
            // flagged as a value, and otherwise into neither.
            foreach (string s in Data.IO.Parts.LibraryAttributeSettingAllAttributes(false))
            {
                if (!DefinitionedAttribute.Dictionary.ContainsKey(s))
                {
                    PartNameSource.Add(s);
                    ValueSource.Add(s);
                    continue;
                }

                if (DefinitionedAttribute.Dictionary[s].IsNetListPartName)
                    PartNameSource.Add(s);
                else if (DefinitionedAttribute.Dictionary[s].IsNetListValue)
                    ValueSource.Add(s);
            }

            var PartFileAttribute = DefinitionedAttribute.ComponentFileName.ToString();

            // Keeps the component file name in the part list, since it is the last fallback below.
            if (!PartNameSource.Contains(PartFileAttribute))
                PartNameSource.Add(PartFileAttribute);

            var pName = AbstractConfig.AttributeText.IdentifyPartAttribute;
            var vName = AbstractConfig.AttributeText.IdentifyValueAttribute;
            // Precedence: the setting's own name if non-empty and listed, then the configured
            // identify attribute under the same test, then the component file name. Example:
            // setting name "X" not listed and config "Y" listed gives "Y".
            if (_setting.SharedPartsName.IsEmpty() || !PartNameSource.Contains(_setting.SharedPartsName))
            {
                if (pName.IsEmpty() || !PartNameSource.Contains(pName))
                    SelectedPartAttributes = DefinitionedAttribute.ComponentFileName.ToString();
                else
                    SelectedPartAttributes = pName;
            }
            else
                SelectedPartAttributes = _setting.SharedPartsName;

            // Same order for the value, but the fallback is the first value entry, or null when
            // the list is empty.
            if (_setting.SharedValueName.IsEmpty() || !ValueSource.Contains(_setting.SharedValueName))
            {
                if (vName.IsEmpty() || !ValueSource.Contains(vName))
                    SelectedValueAttributes = ValueSource.FirstOrDefault();
                else
                    SelectedValueAttributes = vName;
            }
            else
                SelectedValueAttributes = _setting.SharedValueName;

            var format = _setting.SharedNetlistType;
            // A missing type defaults to the Telesis description from the CAD list.
            if (format == null)
            {
                format = CadType.Telesis.ToDescription();
                IsUseNetChanger = false;
            }


            // Substring test, so any stored text containing the NETCHANGER description takes this
            // branch.
            if (format.Contains(CadType.NETCHANGER.ToDescription()))
            {
                IsUseNetChanger = true;

                // Called directly because the setter rebuilds only when the flag actually changes;
                // this loads the net changer list and resets the selection even when the flag was
                // already true.
                MakeNetlist();

                var description = CadType.NETCHANGER.ToDescription() + ":";
                if (format.Contains(CadType.NETCHANGER.ToDescription() + ":"))
                {
                    // Example: "D:abc", with D the description, splits into ["abc"] and selects
                    // "abc". If the text yields zero or several pieces, the selection stays at the
                    // first list entry. This matches the "{0}:{1}" text that SetSetting writes.
                    var formatSplit = format.Split(new string[] { description }, StringSplitOptions.RemoveEmptyEntries);

                    if (formatSplit.Count() == 1)
                        SelectedNetlistFormat = formatSplit[0];
                }

                // Returns so the full stored text, prefix included, is not assigned below.
                return;
            }
            else
            {
                // If the flag was true, MakeNetlist first builds the net changer list and the
                // setter then rebuilds the CAD list. Either way the CAD list ends up loaded, and
                // the stored format is selected after the reset.
                MakeNetlist();
                IsUseNetChanger = false;
            }

            // The stored text is assigned directly, without a check that Netlist contains it.
            SelectedNetlistFormat = format;
        }

        public void SetSetting()
        {
            // With a null or empty format nothing is written: not the setting, not the config, and
            // no notification.
            if (string.IsNullOrEmpty(SelectedNetlistFormat))
                return;

            if (IsUseNetChanger)
            {
                // Puts the net changer description and a colon in front, the form GetSetting
                // splits apart on the next load.
                var format = string.Format("{0}:{1}", CadType.NETCHANGER.ToDescription(), SelectedNetlistFormat);
                // The same text goes both to the setting and to the dialog config format.
                _setting.SharedNetlistType = AbstractConfig.NetlistSettingDialogConfig.Format = format;
                _setting.SharedPartsName = SelectedPartAttributes;
                _setting.SharedValueName = SelectedValueAttributes;
            }
            else
            {
                _setting.SharedNetlistType = AbstractConfig.NetlistSettingDialogConfig.Format = SelectedNetlistFormat;
                _setting.SharedPartsName = SelectedPartAttributes;
                _setting.SharedValueName = SelectedValueAttributes;
            }

            // 識別属性が空の場合があるため、コンフィグだけは退避しておく
            // そうすると次回起動時に対応できるようになる
            AbstractConfig.AttributeText.IdentifyPartAttribute = SelectedPartAttributes;
            AbstractConfig.AttributeText.IdentifyValueAttribute = SelectedValueAttributes;

            // Raised after every field is written, so listeners on the setting read a complete
            // set.
            _setting.OnPropertyChanged("SharedNetlistType");
        }

        #endregion
        #region Event
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #endregion
    }

}
