/*
 * Edits working copies of a net-class rule's shared settings, net classes and class-to-setting
 * assignments, all cloned from the rule in the constructor, keeping only the first entry named
 * Default in each list. Change handlers then keep the copies consistent: adding or removing
 * classes adds or drops matching assignments, moving a class moves its assignment, and changes to
 * Settings are mirrored into SettingNames. The rename and repair methods rewrite setting or class
 * names inside assignments and their area settings, then rebuild Assigns so bound views refresh.
 * GetSetting resolves a net name through the class, assignment and setting lists in turn.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class NetClassRuleCommonViewModel : RuleBaseViewModel, ISettingViewModel
    {
        private ObservableCollection<NetClass> classes;
        private PropertyChangedObservableCollection<DRCSettingAssign> assigns;
        private ObservableCollection<AbstractRuleSetting> settings;
        /// <summary>
        /// Holds distinct names when built in the constructor; Settings_CollectionChanged later
        /// adds names without a duplicate check and removes only the first match.
        /// </summary>
        private ObservableCollection<string> settingNames;
        public ObservableCollection<NetClass> Classes
        {
            get
            {
                return classes;
            }
            set
            {
                classes = value;
            }
        }
        public PropertyChangedObservableCollection<DRCSettingAssign> Assigns
        {
            get
            {
                return assigns;
            }
            set
            {
                assigns = value;
            }
        }
        public ObservableCollection<AbstractRuleSetting> Settings
        {
            get
            {
                return settings;
            }
            set
            {
                settings = value;
            }
        }
        public ObservableCollection<string> SettingNames
        {
            get
            {
                return settingNames;
            }
            set
            {
                settingNames = value;
            }
        }
        public NetClassRuleCommonViewModel(PCBEnvironment env, AbstractNetClassRule rule)
            : base(env, rule)
        {
            // Counts entries named Default so that only the first is cloned; it is reset before
            // each of the three loops.
            int num = 0;
            // Holds every shared setting name, duplicates included, for checking assignment
            // setting names below.
            List<string> list = new List<string>();
            Settings = new ObservableCollection<AbstractRuleSetting>();
            foreach (AbstractRuleSetting item4 in rule.SharedSettings)
            {
                AbstractRuleSetting item3 = item4;
                if (item3.Name == "Default")
                {
                    if (num == 0)
                    {
                        Settings.Add(item3.Clone<AbstractRuleSetting>());
                    }
                    num++;
                }
                else
                {
                    Settings.Add(item3.Clone<AbstractRuleSetting>());
                }
                list.Add(item3.Name);
            }
            num = 0;
            Classes = new ObservableCollection<NetClass>();
            foreach (NetClass item5 in rule.Class)
            {
                if (item5.Name == "Default")
                {
                    if (num == 0)
                    {
                        Classes.Add(item5.Clone<NetClass>());
                    }
                    num++;
                }
                else
                {
                    Classes.Add(item5.Clone<NetClass>());
                }
            }
            num = 0;
            Assigns = new PropertyChangedObservableCollection<DRCSettingAssign>();
            foreach (DRCSettingAssign item6 in rule.Assign)
            {
                // Default-class assignments skip the setting-name check below, so the first one
                // keeps its SettingName unchanged.
                if (item6.ClassName == "Default")
                {
                    if (num == 0)
                    {
                        Assigns.Add(item6.Clone<DRCSettingAssign>());
                    }
                    num++;
                    continue;
                }
                DRCSettingAssign dRCSettingAssign = item6.Clone<DRCSettingAssign>();
                // An assignment naming an unknown setting falls back to Default, and the item in
                // rule.Assign is changed as well as the clone. Example: with settings Default and
                // Wide, an assignment to Narrow becomes Default in both.
                if (!list.Contains(dRCSettingAssign.SettingName))
                {
                    dRCSettingAssign.SettingName = "Default";
                    item6.SettingName = "Default";
                }
                Assigns.Add(dRCSettingAssign);
            }
            // Handlers are attached only after the copies are filled, so the adds above create no
            // extra assignments or setting names.
            Settings.CollectionChanged += Settings_CollectionChanged;
            Classes.CollectionChanged += Classes_CollectionChanged;
            Assigns.ItemPropertyChanged += Assigns_ItemPropertyChanged;
            SettingNames = new ObservableCollection<string>();
            TempSettings = new System.Collections.ObjectModel.Collection<AbstractRuleSetting>();
            // Names are added only once here, so a name held twice in Settings appears once in
            // SettingNames.
            foreach (AbstractRuleSetting item7 in rule.SharedSettings)
            {
                if (!SettingNames.Contains(item7.Name))
                {
                    SettingNames.Add(item7.Name);
                }
            }
        }
        /// <summary>
        /// Any property change on a single assignment is reported as a change of Assigns.
        /// </summary>
        private void Assigns_ItemPropertyChanged(DRCSettingAssign value, string propertyName)
        {
            OnPropertyChanged("Assigns");
        }
        /// <summary>
        /// Mirrors adds and removes in Settings into SettingNames by name; a Reset from
        /// Settings.Clear carries no OldItems, so names are left in place.
        /// </summary>
        private void Settings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var newItem in e.NewItems)
                {
                    string name = (newItem as AbstractRuleSetting).Name;
                    SettingNames.Add(name);
                }
            }
            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    string name2 = (oldItem as AbstractRuleSetting).Name;
                    SettingNames.Remove(name2);
                }
            }
            OnPropertyChanged("Settings");
        }
        /// <summary>
        /// Each added class gets a new assignment with only ClassName set, and each removed class
        /// drops every assignment with its name.
        /// </summary>
        protected virtual void Classes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                _apply_assigns_move(e);
            }
            else
            {
                // A Replace carries both NewItems and OldItems and is handled as an add followed
                // by a remove. A Reset from Clear carries no OldItems, so assignments are kept;
                // UpdateClasses removes them itself before clearing.
                if (e.NewItems != null)
                {
                    foreach (var newItem in e.NewItems)
                    {
                        string className = (newItem as NetClass).Name;
                        Assigns.Add(new DRCSettingAssign
                        {
                            ClassName = className
                        });
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (var oldItem in e.OldItems)
                    {
                        string name = (oldItem as NetClass).Name;
                        // Iterates a snapshot because Remove would otherwise change Assigns during
                        // enumeration.
                        DRCSettingAssign[] array = Assigns.ToArray();
                        foreach (DRCSettingAssign dRCSettingAssign in array)
                        {
                            if (dRCSettingAssign.ClassName == name)
                            {
                                Assigns.Remove(dRCSettingAssign);
                            }
                        }
                    }
                }
            }
            OnPropertyChanged("Classes");
        }
        /// <summary>
        /// Maps a class move onto Assigns by adding one to both indices, so class index i
        /// corresponds to assignment index i + 1. Example: a class moved from 0 to 2 moves the
        /// assignment at 1 to 3.
        /// </summary>
        private void _apply_assigns_move(NotifyCollectionChangedEventArgs e)
        {
            int num = e.OldStartingIndex + 1;
            int num2 = e.NewStartingIndex + 1;
            int num3 = num;
            int num4 = 0;
            // num4 is always zero, so this returns only when OldStartingIndex is below -1.
            if (num4 > num3)
            {
                return;
            }
            if (num2 < 0)
            {
                return;
            }
            // Number of moved items, taken as 1 when NewItems is null.
            int num5 = e.NewItems?.Count ?? 1;
            if (num5 <= 0)
            {
                return;
            }
            int count = Assigns.Count;
            // Leaves Assigns unchanged when the moved block would run past its end.
            if (num + num5 > count)
            {
                return;
            }
            // Forward move: the item at num is moved to num2 once per moved item.
            if (num2 > num)
            {
                for (int j = 0; j < num5; j++)
                {
                    Assigns.Move(num, num2);
                }
            }
            else if (num2 < num)
            {
                // Backward move: items are moved starting from the end of the block. Example: one
                // class moved from 3 to 1 moves the assignment at 4 to 2.
                int num6 = num5 - 1;
                while (num6 >= 0)
                {
                    Assigns.Move(num + num6, num2 + num6);
                    num6--;
                }
            }
        }
        /// <summary>
        /// Points every assignment of class before at after; the NetClass objects are not touched,
        /// and the change is reported under the name Class.
        /// </summary>
        public virtual void RenamedClass(string before, string after)
        {
            DRCSettingAssign[] array = Assigns.ToArray();
            DRCSettingAssign[] array2 = array;
            for (int i = 0; i < array2.Length; i++)
            {
                DRCSettingAssign dRCSettingAssign = array2[i];
                if (dRCSettingAssign.ClassName == before)
                {
                    dRCSettingAssign.ClassName = after;
                }
            }
            OnPropertyChanged("Class");
        }
        /// <summary>
        /// Renames a setting in SettingNames, in assignments and in their area settings; the
        /// entries in Settings are not renamed here.
        /// </summary>
        public virtual void RenamedSetting(string before, string after)
        {
            List<DRCSettingAssign> list = new List<DRCSettingAssign>();
            List<AreaSettingsAreaSetting> list2 = new List<AreaSettingsAreaSetting>();
            // Inserting after at before's index and removing before later leaves after in before's
            // slot. Example: renaming Wide to Wide2 in [Default, Wide] gives [Default, Wide2,
            // Wide], then [Default, Wide2]. If before is missing, IndexOf returns -1 and Insert
            // throws.
            int num = SettingNames.IndexOf(before);
            SettingNames.Insert(num, after);
            DRCSettingAssign[] array = Assigns.ToArray();
            DRCSettingAssign[] array2 = array;
            foreach (DRCSettingAssign dRCSettingAssign in array2)
            {
                if (dRCSettingAssign.SettingName == before)
                {
                    list.Add(dRCSettingAssign);
                }
                foreach (AreaSettingsAreaSetting item in dRCSettingAssign.AreaSettings.AreaSetting)
                {
                    if (item.SettingName == before)
                    {
                        list2.Add(item);
                    }
                }
            }
            SettingNames.Remove(before);
            foreach (DRCSettingAssign item2 in list)
            {
                item2.SettingName = after;
            }
            foreach (AreaSettingsAreaSetting item3 in list2)
            {
                item3.SettingName = after;
            }
            // Clearing and re-adding the same assignments raises Reset and Add notifications, so
            // views bound to Assigns show the renamed items.
            List<DRCSettingAssign> list3 = Assigns.ToList();
            Assigns.Clear();
            foreach (DRCSettingAssign item4 in list3)
            {
                Assigns.Add(item4);
            }
            OnPropertyChanged("Setting");
        }
        /// <summary>
        /// Points any assignment or area setting whose SettingName is null or no longer in
        /// SettingNames at the Default setting.
        /// </summary>
        public virtual void SetNullToDefaultSetting()
        {
            List<DRCSettingAssign> list = new List<DRCSettingAssign>();
            List<AreaSettingsAreaSetting> list2 = new List<AreaSettingsAreaSetting>();
            DRCSettingAssign[] array = Assigns.ToArray();
            DRCSettingAssign[] array2 = array;
            foreach (DRCSettingAssign dRCSettingAssign in array2)
            {
                if (dRCSettingAssign.SettingName == null || !SettingNames.Contains(dRCSettingAssign.SettingName))
                {
                    list.Add(dRCSettingAssign);
                }
                foreach (AreaSettingsAreaSetting item in dRCSettingAssign.AreaSettings.AreaSetting)
                {
                    if (item.SettingName == null || !SettingNames.Contains(item.SettingName))
                    {
                        list2.Add(item);
                    }
                }
            }
            // Requires a setting named Default in Settings; otherwise GetDefaultSetting returns
            // null and reading Name throws.
            string name = GetDefaultSetting().Name;
            foreach (DRCSettingAssign item2 in list)
            {
                item2.SettingName = name;
            }
            foreach (AreaSettingsAreaSetting item3 in list2)
            {
                item3.SettingName = name;
            }
            // Rebuilt as in RenamedSetting so that bound views refresh.
            List<DRCSettingAssign> list3 = Assigns.ToList();
            Assigns.Clear();
            foreach (DRCSettingAssign item4 in list3)
            {
                Assigns.Add(item4);
            }
            OnPropertyChanged("Setting");
        }
        /// <summary>
        /// Resolves a net in three steps: the first class whose NetNames contains it, else Default;
        /// that class's first assignment's SettingName, else Default; the setting with that name,
        /// else null. Example: a net in class Power assigned to Wide returns the Wide setting, and
        /// a net in no class gets the Default class's setting.
        /// </summary>
        public AbstractRuleSetting GetSetting(string netName)
        {
            string text = "Default";
            string text2 = "Default";
            foreach (NetClass @class in Classes)
            {
                if (@class.NetNames.Contains(netName))
                {
                    text = @class.Name;
                    break;
                }
            }
            foreach (DRCSettingAssign assign in Assigns)
            {
                if (assign.ClassName == text)
                {
                    text2 = assign.SettingName;
                    break;
                }
            }
            foreach (AbstractRuleSetting setting in Settings)
            {
                if (setting.Name == text2)
                {
                    return setting;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects the AreaName of every area setting of every assignment; the set drops
        /// duplicates.
        /// </summary>
        public virtual HashSet<string> GetAreaNames()
        {
            HashSet<string> hashSet = new HashSet<string>();
            foreach (DRCSettingAssign assign in Assigns)
            {
                foreach (AreaSettingsAreaSetting item in assign.AreaSettings.AreaSetting)
                {
                    hashSet.Add(item.AreaName);
                }
            }
            return hashSet;
        }
        /// <summary>
        /// Replaces this view's classes with clones of baseview's classes, keeping each class's
        /// setting choice where its name still matches. When passed itself, it only raises a change
        /// for Class.
        /// </summary>
        public void UpdateClasses(NetClassRuleCommonViewModel baseview)
        {
            if (this == baseview)
            {
                OnPropertyChanged("Class");
                return;
            }
            // Keeps the old assignments so their SettingName can be copied onto the new ones by
            // class name.
            List<DRCSettingAssign> list = Assigns.ToList();
            DRCSettingAssign[] array = Assigns.ToList().ToArray();
            DRCSettingAssign[] array2 = array;
            // Removes non-Default assignments by hand, because Classes.Clear raises a Reset with
            // no OldItems, which Classes_CollectionChanged would not act on.
            foreach (DRCSettingAssign dRCSettingAssign in array2)
            {
                if (dRCSettingAssign.ClassName != "Default")
                {
                    Assigns.Remove(dRCSettingAssign);
                }
            }
            Classes.Clear();
            foreach (NetClass @class in baseview.Classes)
            {
                // Each added clone makes Classes_CollectionChanged add a new assignment for it.
                Classes.Add(@class.Clone<NetClass>());
            }
            // Matches by ClassName against the first old assignment with that name; a kept Default
            // assignment matches itself, and a class new to this view keeps whatever SettingName a
            // new assignment starts with.
            foreach (DRCSettingAssign assign in Assigns)
            {
                foreach (DRCSettingAssign item in list)
                {
                    if (assign.ClassName == item.ClassName)
                    {
                        assign.SettingName = item.SettingName;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first setting named Default, or null if there is none.
        /// </summary>
        public AbstractRuleSetting GetDefaultSetting()
        {
            foreach (AbstractRuleSetting setting in Settings)
            {
                if (setting.Name == "Default")
                {
                    return setting;
                }
            }
            return null;
        }
        /// <summary>
        /// Gives the same result as GetDefaultSetting.
        /// </summary>
        public AbstractRuleSetting GetAddDefaultSetting()
        {
            return GetDefaultSetting();
        }
    }
}
