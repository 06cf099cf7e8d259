/*
 * Holds the data behind a SPICE device entry in a dialog: an identification, a value, a model and
 * a parameter, each created on first read, plus the list of identifications a user can pick from.
 * When the identification changes, UpdateIdentify resets per-type enable and visibility flags. It
 * also refills the model list, binary items for Pmos, Npn and Nmos and ascii items for other
 * types, both read through a ManageSpiceModelFile instance. Picking a binary model for one of
 * those three types copies fields of that item into the value and parameter texts. The state flag
 * raised in the four-argument constructor makes UpdateIdentify keep existing texts instead of
 * clearing them.
 */
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static Renrano.Type.SpiceDeviceType;

namespace Renrano.UI.Dialog.PartsObjects
{
    #region object

    [DataContract(Name = "SpiceDevice", Namespace = "http://schema.product.example/2011")]
    public class SpiceDevice : VisualBase
    {
        /// <summary>
        /// UpdateIdentify reads State from this; while it is true, initialize_model is forced to
        /// true, so the value, parameter and model texts are kept. It starts false.
        /// </summary>
        private StateCondition<bool> _StateCondition = new StateCondition<bool>(false, null);

        /// <summary>
        /// Source of the analysed model file for an identification, from which both ascii and
        /// binary model items are read; ReloadCommand clears it before rebuilding the model list.
        /// </summary>
        private ManageSpiceModelFile _ManageSpiceModelFile = new ManageSpiceModelFile();

        /// <summary>
        /// The four assignments run inside a change section opened with true, so any UpdateIdentify
        /// reached while they run keeps the passed-in texts rather than wiping them.
        /// </summary>
        public SpiceDevice(SpiceValue value, SpiceDeviceIdentify identify, SpiceModel model, SpiceParameter parameter)
        {
            using (_StateCondition.CreateSection_Change(true))
            {
                Identify = identify;
                Value = value;
                Model = model;
                Parameter = parameter;
            }
        }

        /// <summary>
        /// Leaves every part null; each property getter creates an empty one on first read.
        /// </summary>
        public SpiceDevice()
        {
        }

        /// <summary>
        /// Built on first read and cached in _ReloadCommand. It empties the model list first, so
        /// when the reference folder from the draw settings is missing the user gets a message and
        /// the list stays empty. Otherwise it refreshes the model items, clears the cached model
        /// files and rebuilds the list with initialize_model false. Any exception is shown as a
        /// message instead of propagating.
        /// </summary>
        public RelayCommand ReloadCommand => _ReloadCommand ?? (_ReloadCommand = new RelayCommand(() =>
        {
            try
            {
                Model.ClrModels();

                if (!new DirectoryInfo(AbstractConfig.DrawSettingConfig.LTspiceModelReferencePath).Exists)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message._0532));
                    return;
                }

                new AnalyzeSpiceModelFile().RefreshModelItems();

                // Cleared after the refresh and before the rebuild below, which looks model files
                // up again through this same object.
                _ManageSpiceModelFile.ClrAnalyzeSpiceModelFile();

                // Uses the default false, so Model.Value is emptied if the current selection is
                // not found again in the rebuilt list.
                UpdateSpiceModelByIdentifyUpdate();
            }
            catch (Exception ec)
            {
                ExceptionTool.Trap_ShowMessage(ec);
            }
        }));

        [XmlIgnore]
        [IgnoreDataMember]
        private RelayCommand _ReloadCommand = null;

        /// <summary>
        /// Built on first read and cached. It opens the settings dialog modally, owned by the
        /// application's window, and disposes it once closed; it does not rebuild the model list,
        /// so ReloadCommand has to be run afterwards for a new path to take effect.
        /// </summary>
        public RelayCommand SettingModelReferencePathCommand => _SettingModelReferencePathCommand ?? (_SettingModelReferencePathCommand = new RelayCommand(() =>
        {
            try
            {
                // If the running application does not implement IRenranoApplication, the command
                // does nothing.
                if (System.Windows.Application.Current is IRenranoApplication application)
                {
                    using (var modelReferenceSettingDialog = RenranoModule.UIDialog.CreateSystemSettingDialog2(application.IRenranoWindow))
                    {
                        modelReferenceSettingDialog.ShowDialog();
                    }
                }
            }
            catch (Exception ec)
            {
                ExceptionTool.Trap_ShowMessage(ec);
            }
        }));

        private RelayCommand _SettingModelReferencePathCommand = null;

        /// <summary>
        /// The getter creates an empty identification on first read and raises an after-change
        /// notice. The setter returns early when the current value equals the new one; otherwise it
        /// raises before and after notices around the store.
        /// </summary>
        [DataMember]
        public virtual SpiceDeviceIdentify Identify
        {
            get
            {
                if (_Identify == null)
                {
                    _Identify = new SpiceDeviceIdentify();
                    OnAfterPropertyChanged(StringTable.GetString(165628), this);
                }
                return _Identify;
            }
            set
            {
                if (_Identify != null && _Identify.Equals(value)) return;

                OnBeforePropertyChanged(StringTable.GetString(165134), this);
                _Identify = value;
                OnAfterPropertyChanged(StringTable.GetString(165134), this);
            }
        }

        private SpiceDeviceIdentify _Identify = null;

        /// <summary>
        /// Same lazy creation and equality-guarded notices as Identify; holds the model list and
        /// the selected model.
        /// </summary>
        [DataMember]
        public virtual SpiceModel Model
        {
            get
            {
                if (_Model == null)
                {
                    _Model = new SpiceModel();
                    OnAfterPropertyChanged(StringTable.GetString(165127), this);
                }
                return _Model;
            }
            set
            {
                if (_Model != null && _Model.Equals(value)) return;

                OnBeforePropertyChanged(StringTable.GetString(165146), this);
                _Model = value;
                OnAfterPropertyChanged(StringTable.GetString(165146), this);
            }
        }

        private SpiceModel _Model = null;

        /// <summary>
        /// Same pattern as Identify; its text is cleared or filled by the update methods below.
        /// </summary>
        [DataMember]
        public virtual SpiceValue Value
        {
            get
            {
                if (_Value == null)
                {
                    _Value = new SpiceValue();
                    OnAfterPropertyChanged(StringTable.GetString(165140), this);
                }
                return _Value;
            }
            set
            {
                if (_Value != null && _Value.Equals(value)) return;

                OnBeforePropertyChanged(StringTable.GetString(165163), this);
                _Value = value;
                OnAfterPropertyChanged(StringTable.GetString(165163), this);
            }
        }

        private SpiceValue _Value = null;

        /// <summary>
        /// Same pattern as Identify; its text can be built from a selected binary model by
        /// ModelItemToParameter.
        /// </summary>
        [DataMember]
        public virtual SpiceParameter Parameter
        {
            get
            {
                if (_Parameter == null)
                {
                    _Parameter = new SpiceParameter();
                    OnAfterPropertyChanged(StringTable.GetString(165157), this);
                }
                return _Parameter;
            }
            set
            {
                if (_Parameter != null && _Parameter.Equals(value)) return;

                OnBeforePropertyChanged(StringTable.GetString(165172), this);
                _Parameter = value;
                OnAfterPropertyChanged(StringTable.GetString(165172), this);
            }
        }

        private SpiceParameter _Parameter = null;

        /// <summary>
        /// Choices for the identification; Initialize fills it, and it is empty until then.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SpiceDeviceIdentify> SpiceDeviceIdentities
        {
            get
            {
                if (_SpiceDeviceIdentities == null)
                {
                    _SpiceDeviceIdentities = new ObservableCollection<SpiceDeviceIdentify>();
                    OnAfterPropertyChanged(StringTable.GetString(165194), this);
                }
                return _SpiceDeviceIdentities;
            }
            set
            {
                if (_SpiceDeviceIdentities != null && _SpiceDeviceIdentities.Equals(value)) return;

                OnBeforePropertyChanged(StringTable.GetString(165201), this);
                _SpiceDeviceIdentities = value;
                OnAfterPropertyChanged(StringTable.GetString(165201), this);
            }
        }

        private ObservableCollection<SpiceDeviceIdentify> _SpiceDeviceIdentities = null;

        /// <summary>
        /// Each part gets this device as parent before the device is attached to entity; reading
        /// the properties here creates any part that is still null.
        /// </summary>
        public void SetParent(Entity entity)
        {
            Identify.SetParent(this);
            Model.SetParent(this);
            Parameter.SetParent(this);
            Value.SetParent(this);

            base.SetParent(entity);
        }

        #endregion

        #region functional

        /// <summary>
        /// Runs lazily when enumerated and relies on the order of BitType values. Types up to
        /// InvertingSubCircuit read items from the analysed model file; types after that up to
        /// Switch get one ascii item with the default model name and an empty Item2; any later type
        /// yields nothing.
        /// </summary>
        public IEnumerable<ModelItem> GetAsciiModelItems()
        {
            var type = Identify.ToSpiceDeviceType();

            if (type <= SpiceDeviceType.BitType.InvertingSubCircuit)
            {
                foreach (var item in _ManageSpiceModelFile.GetAnalyzeSpiceModelFile(Identify).GetAsciiModelItems())
                {
                    yield return item;
                }
            }
            else if (type <= SpiceDeviceType.BitType.Switch)
            {
                yield return new ModelItem { IsAscii = true, Item1 = Identify.ToDefaultModelName(), Item2 = string.Empty };
            }
        }

        /// <summary>
        /// Returns the binary items of the analysed model file for the current identification,
        /// without filtering by device type.
        /// </summary>
        public IEnumerable<ModelItem> GetBinaryModelItems()
        {
            return _ManageSpiceModelFile.GetAnalyzeSpiceModelFile(Identify).GetBinaryModelItems();
        }

        /// <summary>
        /// X_SubCircuit devices take their pin order from the model, all others from the
        /// identification. An empty string is always appended, so the result is one longer than
        /// PinNodes.
        /// </summary>
        public IEnumerable<string> GetPinOrder(int pin_count)
        {
            if (Identify.ToSpiceDeviceType() == SpiceDeviceType.BitType.X_SubCircuit)
            {
                foreach (var node in Model.ToSpicePinOrder(pin_count).PinNodes)
                {
                    yield return node;
                }
            }
            else
            {
                foreach (var node in Identify.ToSpicePinOrder(pin_count).PinNodes)
                {
                    yield return node;
                }
            }

            yield return string.Empty;
        }

        /// <summary>
        /// The empty-valued identification goes first as the blank choice, followed by the sorted
        /// identifications. Nothing is cleared, so a second call adds every entry again.
        /// </summary>
        public void Initialize()
        {
            SpiceDeviceIdentities.Add(new SpiceDeviceIdentify { Value = string.Empty });
            foreach (var v in SpiceDeviceIdentify.GetSortOrder())
            {
                SpiceDeviceIdentities.Add(v);
            }
        }

        /// <summary>
        /// When initialize_model is true the value, parameter and model texts are kept; when false
        /// they are cleared. Value and parameter are updated before the model.
        /// </summary>
        public void UpdateIdentify(bool initialize_model = false)
        {
            if (_StateCondition.State) initialize_model = true;

            UpdateSpiceValueByIdentifyUpdate(initialize_model);
            UpdateSpiceParameterByIdentifyUpdate(initialize_model);
            UpdateSpiceModelByIdentifyUpdate(initialize_model);
        }

        /// <summary>
        /// The three transistor types use binary items and pass initialize_model on to SetModels;
        /// every other type uses ascii items and always passes false.
        /// </summary>
        private void UpdateSpiceModelByIdentifyUpdate(bool initialize_model = false)
        {
            switch (Identify.ToSpiceDeviceType())
            {
                case SpiceDeviceType.BitType.Pmos:
                case SpiceDeviceType.BitType.Npn:
                case SpiceDeviceType.BitType.Nmos:
                    Model.SetModels(GetBinaryModelItems(), initialize_model);
                    break;

                default:
                    Model.SetModels(GetAsciiModelItems(), false);
                    break;
            }

            // With a default model name the first model is selected. Otherwise the old selection
            // is kept only if still listed; if not, it is dropped and, unless initializing,
            // Model.Value is emptied. For example, a type without a default name and with no
            // models ends with no selection and an empty Model.Value.
            if (0 < Model.Models.Count)
            {
                if (!Identify.ToDefaultModelName().IsEmpty()) Model.SelectedModelValue = Model.Models.FirstOrDefault();
                else if (!Model.Models.Contains(Model.SelectedModelValue))
                {
                    Model.SelectedModelValue = null;

                    if (!initialize_model) Model.Value = string.Empty;
                }
            }
            else
            {
                Model.SelectedModelValue = null;

                if (!initialize_model) Model.Value = string.Empty;
            }

            Model.IsEnabledVisible = IsEnableSpiceModelVisibleByDeviceType(Identify.ToSpiceDeviceType());
        }

        private void UpdateSpiceValueByIdentifyUpdate(bool initialize_model = false)
        {
            // Clears the value text unless initializing; the enable flag, hint and visibility are
            // reapplied either way.
            if (!initialize_model) Value.Value = string.Empty;

            Value.SpiceValueEnable = IsEnableSpiceValueByDeviceType(Identify.ToSpiceDeviceType());
            // Only InvertingSubCircuit gets a hint text from the table; every other type gets an
            // empty hint.
            switch (Identify.ToSpiceDeviceType())
            {
                case SpiceDeviceType.BitType.InvertingSubCircuit:
                    Value.SpiceValueHint = StringTable.GetString(165423);
                    break;

                default:
                    Value.SpiceValueHint = "";
                    break;
            }

            Value.IsEnabledVisible = IsEnableSpiceValueVisibleByDeviceType(Identify.ToSpiceDeviceType());
        }

        private void UpdateSpiceParameterByIdentifyUpdate(bool initialize_model = false)
        {
            // Clears the parameter text unless initializing, then reapplies enable and visibility
            // for the device type.
            if (!initialize_model) Parameter.Value = string.Empty;
            Parameter.SpiceParameterEnable = IsEnableSpiceParameterByDeviceType(Identify.ToSpiceDeviceType());
            Parameter.IsEnabledVisible = IsEnableSpiceParameterVisibleByDeviceType(Identify.ToSpiceDeviceType());
        }

        /// <summary>
        /// Compares the property name with table strings: one match runs UpdateIdentify and then
        /// Breath, one runs UpdateSelectedModel, and two others run only Breath. The base handler
        /// runs afterwards in every case, and the lazy getters above also raise notices through
        /// this override.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == StringTable.GetString(165444))
            {
                UpdateIdentify();
                Breath();
            }
            else if (propertyName == StringTable.GetString(165469)) Breath();
            else if (propertyName == StringTable.GetString(165463)) UpdateSelectedModel();
            else if (propertyName == StringTable.GetString(165474)) Breath();

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// The loop always breaks after its first pass, so the body runs at most once and only when
        /// a model is selected. Only a binary item with a Pmos, Npn or Nmos device overwrites the
        /// value and parameter texts; anything else leaves them.
        /// </summary>
        private void UpdateSelectedModel()
        {
            while (Model.SelectedModelValue != null)
            {
                var item = Model.SelectedModelValue;
                var type = Identify.ToSpiceDeviceType();

                if (!item.IsAscii && (type == SpiceDeviceType.BitType.Pmos || type == SpiceDeviceType.BitType.Npn || type == SpiceDeviceType.BitType.Nmos))
                {
                    Value.Value = ModelItemToSpiceValue(item);

                    Parameter.Value = ModelItemToParameter(item);
                }

                break;
            }
        }

        /// <summary>
        /// Nmos and Pmos take Item3, Npn takes Item4, and any other type gives an empty string.
        /// </summary>
        private string ModelItemToSpiceValue(ModelItem item)
        {
            var result = string.Empty;

            switch (Identify.ToSpiceDeviceType())
            {
                case SpiceDeviceType.BitType.Nmos:
                    result = item.Item3;
                    break;

                case SpiceDeviceType.BitType.Pmos:
                    result = item.Item3;
                    break;

                case SpiceDeviceType.BitType.Npn:
                    result = item.Item4;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Starts from a type-specific table format: Nmos uses Item4 to Item7, Pmos uses Item5 then
        /// Item4, and Npn uses Item5 to Item8. It then applies more formats for Item1 and Item2,
        /// and for Npn also Item3, each only when non-empty. For example, a Pmos item with empty
        /// Item1 and a set Item2 gets the base format and then the Item2 format. Other types give
        /// an empty string.
        /// </summary>
        private string ModelItemToParameter(ModelItem item)
        {
            var result = string.Empty;

            switch (Identify.ToSpiceDeviceType())
            {
                case SpiceDeviceType.BitType.Nmos:
                    result = StringTable.GetString(165498).F(item.Item4, item.Item5, item.Item6, item.Item7);
                    if (!item.Item1.IsEmpty()) result = StringTable.GetString(165529).F(result, item.Item1);
                    if (!item.Item2.IsEmpty()) result = StringTable.GetString(165547).F(result, item.Item2);
                    break;

                case SpiceDeviceType.BitType.Pmos:
                    result = StringTable.GetString(165564).F(item.Item5, item.Item4);
                    if (!item.Item1.IsEmpty()) result = StringTable.GetString(165529).F(result, item.Item1);
                    if (!item.Item2.IsEmpty()) result = StringTable.GetString(165547).F(result, item.Item2);
                    break;

                case SpiceDeviceType.BitType.Npn:
                    result = StringTable.GetString(165580).F(item.Item5, item.Item6, item.Item7, item.Item8);
                    if (!item.Item1.IsEmpty()) result = StringTable.GetString(165529).F(result, item.Item1);
                    if (!item.Item2.IsEmpty()) result = StringTable.GetString(165547).F(result, item.Item2);
                    if (!item.Item3.IsEmpty()) result = StringTable.GetString(165613).F(result, item.Item3);
                    break;
            }

            return result;
        }

        #endregion
    }
}
