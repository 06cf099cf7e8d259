/*
 * Holds the library clearance rule's six spacing values (SMD to SMD, DIP to DIP and SMD to DIP, on
 * the top and on the bottom sides) as bindable long properties, copied from the rule when the view
 * model is built.
 */
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class LibraryClearanceViewModel
        : RuleBaseViewModel
    {
        /// <summary>
        /// rule must be a LibraryClearanceRule: the as cast returns null for any other type, and
        /// reading from it then throws a NullReferenceException.
        /// </summary>
        public LibraryClearanceViewModel(PCBEnvironment env, AbstractRule rule)
            : base(env, rule)
        {
            var tmpRule = rule as LibraryClearanceRule;
            // Assigning through the properties rather than the fields means a nonzero value raises
            // PropertyChanged, since each field starts at 0.
            TopSMDtoSMD = tmpRule.TopSMDtoSMD;
            TopDIPtoDIP = tmpRule.TopDIPtoDIP;
            TopSMDtoDIP = tmpRule.TopSMDtoDIP;

            BottomSMDtoSMD = tmpRule.BottomSMDtoSMD;
            BottomDIPtoDIP = tmpRule.BottomDIPtoDIP;
            BottomSMDtoDIP = tmpRule.BottomSMDtoDIP;
        }

        #region Property

        /// <summary>
        /// Each property name constant matches its property's name, so handlers can compare
        /// PropertyChangedEventArgs.PropertyName against it.
        /// </summary>
        public const string TopSMDtoSMDProperty = "TopSMDtoSMD";
        private long top_smd_to_smd;
        public long TopSMDtoSMD
        {
            get => top_smd_to_smd;
            set
            {
                // Assigning an equal value returns early and raises no PropertyChanged; the other
                // five setters follow the same pattern.
                if (value == top_smd_to_smd)
                {
                    return;
                }
                top_smd_to_smd = value;
                OnPropertyChanged(TopSMDtoSMDProperty);
            }
        }

        public const string TopDIPtoDIPProperty = "TopDIPtoDIP";
        private long top_dip_to_dip;
        public long TopDIPtoDIP
        {
            get => top_dip_to_dip;
            set
            {
                if (value == top_dip_to_dip)
                {
                    return;
                }
                top_dip_to_dip = value;
                OnPropertyChanged(TopDIPtoDIPProperty);
            }
        }

        public const string TopSMDtoDIPProperty = "TopSMDtoDIP";
        private long top_smd_to_dip;
        public long TopSMDtoDIP
        {
            get => top_smd_to_dip;
            set
            {
                if (value == top_smd_to_dip)
                {
                    return;
                }
                top_smd_to_dip = value;
                OnPropertyChanged(TopSMDtoDIPProperty);
            }
        }

        public const string BottomSMDtoSMDProperty = "BottomSMDtoSMD";
        private long bottom_smd_to_smd;
        public long BottomSMDtoSMD
        {
            get => bottom_smd_to_smd;
            set
            {
                if (value == bottom_smd_to_smd)
                {
                    return;
                }
                bottom_smd_to_smd = value;
                OnPropertyChanged(BottomSMDtoSMDProperty);
            }
        }

        public const string BottomDIPtoDIPProperty = "BottomDIPtoDIP";
        private long bottom_dip_to_dip;
        public long BottomDIPtoDIP
        {
            get => bottom_dip_to_dip;
            set
            {
                if (value == bottom_dip_to_dip)
                {
                    return;
                }
                bottom_dip_to_dip = value;
                OnPropertyChanged(BottomDIPtoDIPProperty);
            }
        }
        public const string BottomSMDtoDIPProperty = "BottomSMDtoDIP";
        private long bottom_smd_to_dip;
        public long BottomSMDtoDIP 
        { 
            get => bottom_smd_to_dip;
            set
            {
                if (value == bottom_smd_to_dip)
                {
                    return;
                }
                bottom_smd_to_dip = value;
                OnPropertyChanged(BottomSMDtoDIPProperty);
            }
        }
        #endregion Property
    }
}
