using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The PCB editor's display and edit settings: the drawing settings of DrawSettingConfig and the
    /// folder where the 3D (STEP) model files of parts and board bodies are looked up.
    /// </summary>
    public partial class PCBDrawSettingConfig : DrawSettingConfig
    {
        public const string StepReferencePathProperty = "StepReferencePath";

        protected string _StepReferencePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        /// <summary>
        /// Get, set StepReferencePath (default: the Personal folder)
        /// </summary>
        public virtual string StepReferencePath
        {
            get { return _StepReferencePath; }

            set
            {
                if (value == _StepReferencePath)
                    return;

                _StepReferencePath = value;

                OnPropertyChanged(StepReferencePathProperty);
            }
        }

        public const string IsSolidSimpleModeProperty = "IsSolidSimpleMode";

        protected bool _IsSolidSimpleMode;

        /// <summary>
        /// Get, set IsSolidSimpleMode: the 3D model is built without teardrops (default: false)
        /// </summary>
        public virtual bool IsSolidSimpleMode
        {
            get { return _IsSolidSimpleMode; }

            set
            {
                if (value == _IsSolidSimpleMode)
                    return;

                _IsSolidSimpleMode = value;

                OnPropertyChanged(IsSolidSimpleModeProperty);
            }
        }

        public const string VisibleSelectHandleProperty = "VisibleSelectHandle";

        protected bool _VisibleSelectHandle = true;

        /// <summary>
        /// Get, set VisibleSelectHandle: the handles of the selected objects are drawn (default: true; the PCB command SwitchVisibleSelectHandle turns it)
        /// </summary>
        public virtual bool VisibleSelectHandle
        {
            get { return _VisibleSelectHandle; }

            set
            {
                if (value == _VisibleSelectHandle)
                    return;

                _VisibleSelectHandle = value;

                OnPropertyChanged(VisibleSelectHandleProperty);
            }
        }

        public const string VisibleReferenceToFootprintLinkProperty = "VisibleReferenceToFootprintLink";

        protected bool _VisibleReferenceToFootprintLink;

        /// <summary>
        /// Get, set VisibleReferenceToFootprintLink: a line links each reference text to its footprint (default: false; SwitchVisibleReferenceToFootprintLink)
        /// </summary>
        public virtual bool VisibleReferenceToFootprintLink
        {
            get { return _VisibleReferenceToFootprintLink; }

            set
            {
                if (value == _VisibleReferenceToFootprintLink)
                    return;

                _VisibleReferenceToFootprintLink = value;

                OnPropertyChanged(VisibleReferenceToFootprintLinkProperty);
            }
        }

        public const string ClearanceAuxiliaryLineTargetProperty = "ClearanceAuxiliaryLineTarget";

        protected string _ClearanceAuxiliaryLineTarget = string.Empty;

        /// <summary>
        /// Get, set ClearanceAuxiliaryLineTarget: the object kind (PCBElectricalClearanceType name) whose clearance guide lines a route shows while drawn
        /// </summary>
        public virtual string ClearanceAuxiliaryLineTarget
        {
            get { return _ClearanceAuxiliaryLineTarget; }

            set
            {
                if (value == _ClearanceAuxiliaryLineTarget)
                    return;

                _ClearanceAuxiliaryLineTarget = value;

                OnPropertyChanged(ClearanceAuxiliaryLineTargetProperty);
            }
        }

        public const string ViaClearanceAuxiliaryLineTargetProperty = "ViaClearanceAuxiliaryLineTarget";

        protected string _ViaClearanceAuxiliaryLineTarget = string.Empty;

        /// <summary>
        /// Get, set ViaClearanceAuxiliaryLineTarget: the object kind (PCBElectricalClearanceType name) whose clearance guide lines a via shows while placed
        /// </summary>
        public virtual string ViaClearanceAuxiliaryLineTarget
        {
            get { return _ViaClearanceAuxiliaryLineTarget; }

            set
            {
                if (value == _ViaClearanceAuxiliaryLineTarget)
                    return;

                _ViaClearanceAuxiliaryLineTarget = value;

                OnPropertyChanged(ViaClearanceAuxiliaryLineTargetProperty);
            }
        }
    }

    public partial class AbstractConfig
    {
        private PCBDrawSettingConfig _pCBDrawSettingConfigField;
        [DataMember(Name = "PCBDrawSettingConfig")]
        public PCBDrawSettingConfig PCBDrawSettingConfigField { get => _pCBDrawSettingConfigField ?? (_pCBDrawSettingConfigField = new PCBDrawSettingConfig()); set => _pCBDrawSettingConfigField = value; }
        public static PCBDrawSettingConfig PCBDrawSettingConfig => Current.State.PCBDrawSettingConfigField;
    }
}
