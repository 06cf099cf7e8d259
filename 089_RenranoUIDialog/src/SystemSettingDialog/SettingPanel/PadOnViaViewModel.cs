/*
 * Bindable view model for the pad-on-via rule: two flags for checking through and non-through
 * vias, a flag for the selected exclude-reference head, and an editable list of excluded reference
 * strings. The constructor copies all of these from a PadOnViaRule, and each setter raises
 * PropertyChanged only when the value actually changes.
 */
using Renrano.Data.PCB;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class PadOnViaViewModel :
        RuleBaseViewModel
    {

        public const string IsCheckThroughViaProperty = "IsCheckThroughVia";
        private bool isCheckThroughViaProperty;
        public bool IsCheckThroughVia
        {
            get => isCheckThroughViaProperty;
            set
            {
                if (value == isCheckThroughViaProperty)
                {
                    return;
                }
                isCheckThroughViaProperty = value;
                OnPropertyChanged(IsCheckThroughViaProperty);
            }
        }

        public const string IsCheckNonThroughViaProperty = "IsCheckNonThroughVia";
        private bool is_checknonthroughviaprop;
        public bool IsCheckNonThroughVia
        {
            get => is_checknonthroughviaprop;
            set
            {
                if (value == is_checknonthroughviaprop)
                {
                    return;
                }
                is_checknonthroughviaprop = value;
                OnPropertyChanged(IsCheckNonThroughViaProperty);
            }
        }

        public const string ExcludeRefsProperty = "ExcludeRefs";
        /// <summary>
        /// Holds a new collection built in the constructor, so adding or removing entries here
        /// leaves the rule's own ExcludeRefs untouched.
        /// </summary>
        private ObservableCollection<string> excluderefsprop;
        public ObservableCollection<string> ExcludeRefs
        {
            get => excluderefsprop;
            set
            {
                // Compared by reference: assigning a different collection with the same contents
                // still raises PropertyChanged, while changes inside the collection do not.
                if (value == excluderefsprop)
                {
                    return;
                }
                excluderefsprop = value;
                OnPropertyChanged(ExcludeRefsProperty);
            }
        }

        public const string SelectedExcludeRefHeadProperty = "SelectedExcludeRefHead";
        private bool issel_excluderefsprop;
        public bool SelectedExcludeRefHead
        {
            get => issel_excluderefsprop;
            set
            {
                if (value == issel_excluderefsprop)
                {
                    return;
                }
                issel_excluderefsprop = value;
                OnPropertyChanged(SelectedExcludeRefHeadProperty);
            }
        }

        public PadOnViaViewModel(PCBEnvironment env, AbstractRule rule)
            : base(env, rule)
        {
            // rule must be a PadOnViaRule; for any other type the as cast yields null and the next
            // line throws a NullReferenceException.
            var tmpRule = rule as PadOnViaRule;

            IsCheckThroughVia = tmpRule.IsCheckThroughVia;
            IsCheckNonThroughVia = tmpRule.IsCheckNonThroughVia;
            SelectedExcludeRefHead = tmpRule.SelectedExcludeRefHead;

            ExcludeRefs=new ObservableCollection<string>();
            // Copies each reference string in the rule's order.
            foreach(var i in tmpRule.ExcludeRefs)
            {
                ExcludeRefs.Add(i);
            }
        }
    }
}
