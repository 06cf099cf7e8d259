/*
 * Holds a net class rule's route-length settings as bindable properties. Each setter raises change
 * notification through the base view model's OnPropertyChanged.
 */
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class RouteLengthViewModel : NetClassRuleCommonViewModel
    {
        public const string EnableLengthCheckProperty = "EnableLengthCheck";
        private bool _EnableLengthCheck;
        public const string DefaultLengthProperty = "DefaultLength";
        private long _DefaultLength;
        public const string ToleranceProperty = "Tolerance";
        private long _Tolerance;

        /// <summary>
        /// Passes the environment and rule to the base class. The three backing fields are not
        /// filled here, so they start at false and 0.
        /// </summary>
        public RouteLengthViewModel(PCBEnvironment env, RouteLengthRule rule) : base(env, rule)
        {
        }

        public bool EnableLengthCheck 
        { 
            get { return _EnableLengthCheck; } 
            set 
            { 
                // Assigning the value already held returns early, so no change notification is
                // raised.
                if (value == _EnableLengthCheck) return;
                _EnableLengthCheck = value; 
                OnPropertyChanged(StringTable.GetString(149892)); 
            } 
        }

        public long DefaultLength
        {
            get { return _DefaultLength; }
            set
            {
                if (value == _DefaultLength) return;
                _DefaultLength = value;
                // Uses the same early return as EnableLengthCheck, so re-assigning the current
                // length raises nothing.
                OnPropertyChanged(StringTable.GetString(149906));
            }
        }

        public long Tolerance
        {
            get { return _Tolerance; }
            set
            {
                if (value == _Tolerance) return;
                _Tolerance = value;
                // Notification is raised only when the tolerance actually changes.
                OnPropertyChanged(StringTable.GetString(149924));
            }
        }
    }
}
