/*
 * Bindable view model for the route rule: trace thickness limits and default, smoothing options
 * and a list of named via stacks, on top of the net-class handling from the base class. Each
 * scalar property raises PropertyChanged only when its value changes. The constructor only creates
 * the empty via-stack collections, so every scalar holds its type's default (0, false or null)
 * until something assigns it.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// NetClassRuleCommonViewModelã®å®Ÿè£…ã‚’æä¾›
    /// </summary>
    public class RouteViewModel :
        NetClassRuleCommonViewModel
    {
        /// <summary>
        /// Plain Collection rather than ObservableCollection, so adding items raises no change
        /// events; the setter raises none either.
        /// </summary>
        private Collection<NotifyPair<string, ViaStack>> temp_vias; // Temporary Via Stacks For Add
        public Collection<NotifyPair<string, ViaStack>> TempVias
        {
            get { return temp_vias; }
            set
            {
                temp_vias = value;
            }
        }
        public RouteViewModel(PCBEnvironment env, RouteRule rule)
            : base(env, rule)
        {
            // Going through the property raises PropertyChanged for ViaStacks, since the field was
            // null before.
            ViaStacks = new ObservableCollection<NotifyPair<string, ViaStack>>();
            TempVias = new Collection<NotifyPair<string, ViaStack>>();
        }

        public const string MinThicknessProperty = "MinThickness";
        private long min_thickness;
        public long MinThickness
        {
            get => min_thickness;
            set
            {
                if (value == min_thickness)
                {
                    return;
                }
                min_thickness = value;
                OnPropertyChanged(MinThicknessProperty);
            }
        }

        public const string DefaultThicknessProperty = "DefaultThickness";
        private long default_thickness;
        public long DefaultThickness
        {
            get => default_thickness;
            set
            {
                if (value == default_thickness)
                {
                    return;
                }
                default_thickness = value;
                OnPropertyChanged(DefaultThicknessProperty);
            }
        }

        public const string MaxThicknessProperty = "MaxThickness";
        private long max_thickness;
        public long MaxThickness
        {
            get => max_thickness;
            set
            {
                if (value == max_thickness)
                {
                    return;
                }
                max_thickness = value;
                OnPropertyChanged(MaxThicknessProperty);
            }
        }

        public const string EnableSmoothingProperty = "EnableSmoothing";
        private bool enable_smooth;
        public bool EnableSmoothing
        {
            get => enable_smooth;
            set
            {
                if (value == enable_smooth)
                {
                    return;
                }
                enable_smooth = value;
                OnPropertyChanged(EnableSmoothingProperty);
            }
        }

        public const string SmoothingShapeTypeProperty = "SmoothingShapeType";
        private string smoothing_shapetype;
        public string SmoothingShapeType
        {
            get => smoothing_shapetype;
            set
            {
                // String equality compares by value, so assigning an equal string from another
                // source raises no event.
                if (value == smoothing_shapetype)
                {
                    return;
                }
                smoothing_shapetype = value;
                OnPropertyChanged(SmoothingShapeTypeProperty);
            }
        }

        public const string SmoothingDiameterRateProperty = "SmoothingDiameterRate";
        private double smoothing_diameterrate;
        public double SmoothingDiameterRate
        {
            get => smoothing_diameterrate;
            set
            {
                // Exact floating-point equality: 0.5 and 0.50000001 count as different values, and
                // NaN never equals itself, so assigning NaN always raises PropertyChanged.
                if (value == smoothing_diameterrate)
                {
                    return;
                }
                smoothing_diameterrate = value;
                OnPropertyChanged(SmoothingDiameterRateProperty);
            }
        }

        public const string SmoothingLengthRateProperty = "SmoothingLengthRate";
        private double smoothing_lengthrate;
        public double SmoothingLengthRate
        {
            get => smoothing_lengthrate;
            set
            {
                if (value == smoothing_lengthrate)
                {
                    return;
                }
                smoothing_lengthrate = value;
                OnPropertyChanged(SmoothingLengthRateProperty);
            }
        }

        public const string ViaStacksProperty = "ViaStacks";
        private ObservableCollection<NotifyPair<string, ViaStack>> via_stacks;
        public ObservableCollection<NotifyPair<string, ViaStack>> ViaStacks
        {
            get => via_stacks;
            set
            {
                // Compared by reference, so only assigning a different collection raises
                // PropertyChanged; adding or removing pairs is reported through the collection's
                // own events.
                if (value == via_stacks)
                {
                    return;
                }
                via_stacks = value;
                OnPropertyChanged(ViaStacksProperty);
            }
        }
    }

}
