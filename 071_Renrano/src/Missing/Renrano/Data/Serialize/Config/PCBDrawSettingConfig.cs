using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The PCB editor's display and edit settings: the drawing settings of DrawSettingConfig and the
    /// folder where the 3D (STEP) model files of parts and board bodies are looked up.
    /// </summary>
    public class PCBDrawSettingConfig : DrawSettingConfig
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
    }

    public partial class AbstractConfig
    {
        private PCBDrawSettingConfig _pCBDrawSettingConfigField;
        [DataMember(Name = "PCBDrawSettingConfig")]
        public PCBDrawSettingConfig PCBDrawSettingConfigField { get => _pCBDrawSettingConfigField ?? (_pCBDrawSettingConfigField = new PCBDrawSettingConfig()); set => _pCBDrawSettingConfigField = value; }
        public static PCBDrawSettingConfig PCBDrawSettingConfig => Current.State.PCBDrawSettingConfigField;
    }
}
