/*
 * View model for the BOM dialog. It finds the active schematic or PCB document, loads that
 * document's online BOM settings into in-memory dictionaries, and builds six panel view models
 * that each receive this instance. When the selected panel changes, the selected panel runs
 * WriteModel on the changing notification and ReadModel on the changed one. A piece-count change
 * makes every site panel recalculate. SaveSetting compares the in-memory values with the stored
 * setting and, only when they differ, rewrites the stored lists and marks the document dirty,
 * always checking the schematic document before the PCB one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

using Renrano.Data;
using static Renrano.Data.Web.Rest;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class OnlineBomViewModel : ObservableObject, IDisposable
    {
        private IRenranoApplication _iRenranoApplication;

        public const string PanelsPropertyName = "Panels";
        private ObservableCollection<AbstractBomPanelViewModel> _panels = new ObservableCollection<AbstractBomPanelViewModel>();
        public ObservableCollection<AbstractBomPanelViewModel> Panels
        {
            get { return _panels; }
            set { Set(() => Panels, ref _panels, value); }
        }

        public const string SelectedPanelPropertyName = "SelectedPanel";
        private AbstractBomPanelViewModel _selectedPanel;
        public AbstractBomPanelViewModel SelectedPanel
        {
            get { return _selectedPanel; }
            set { Set(() => SelectedPanel, ref _selectedPanel, value); }
        }

        public const string PieceCountPropertyName = "PieceCount";
        /// <summary>
        /// Starts at 1, which SaveSetting treats as the unchanged value when no site assignments
        /// are stored.
        /// </summary>
        private int _PieceCount = 1;
        /// <summary>
        /// 製造数
        /// </summary>
        public int PieceCount
        {
            get { return _PieceCount; }
            set { Set(() => PieceCount, ref _PieceCount, value); }
        }

        public const string TitlePropertyName = "Title";
        private string _Title = string.Empty;
        /// <summary>
        /// B.O.Mリスト のタイトル
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { Set(() => Title, ref _Title, value); }
        }

        public const string IsEnabledPropertyName = "IsEnabled";
        private bool _IsEnabled = true;
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { Set(() => IsEnabled, ref _IsEnabled, value); }
        }

        public IProjectManager Project;

        public MixedBomPanelViewModel MixedBomPanelViewModel { get; private set; }
        public ChipOneBomPanelViewModel ChipOneBomPanelViewModel { get; private set; }
        public DigiKeyBomPanelViewModel DigiKeyBomPanelViewModel { get; private set; }
        public RSBomPanelViewModel RSBomPanelViewModel { get; private set; }
        public MouserBomPanelViewModel MouserBomPanelViewModel { get; private set; }
        public CoreStaffBomPanelViewModel CoreStaffBomPanelViewModel { get; private set; }


        /// <summary>
        /// Keyed by part reference: Purchases holds the purchase count and Sites the site name.
        /// ReadSetting loads them and SaveSetting writes them back; a later entry with the same
        /// reference overwrites an earlier one.
        /// </summary>
        public Dictionary<string, int> Purchases = new Dictionary<string, int>();
        public Dictionary<string, string> Sites = new Dictionary<string, string>();
        public Dictionary<string, string> ManufactrerPartNumbers = new Dictionary<string, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OnlineBomViewModel()
        {
            _iRenranoApplication = Application.Current as IRenranoApplication;

            IRenranoWindow window = null;
            if (Application.Current is IRenranoApplication renranoApp)
                window = renranoApp.IRenranoWindow;

            var info = string.Empty;
            // A schematic document with a parent project takes precedence over a PCB document. If
            // there is neither, info stays empty and Project stays null.
            if (window.CurrentDataCore?.ParentProject != null)
            {
                info = $"{window.CurrentDataCore.ProjectName}:";
                Project = window.CurrentDataCore.ParentProject;
            }
            else if (window.CurrentPCBDataCore?.ParentProject != null)
            {
                info = $"{window.CurrentPCBDataCore.DoucmentName}(PCB):";
                Project = window.CurrentPCBDataCore.ParentProject;
            }

            // For example, project name P gives the BOM string followed by (P:), and a PCB
            // document D gives (D(PCB):).
            Title = $"{Renrano_.Message(LM.String.Str_BOM)}({info})";
            // Settings are read before the panels are built, so the dictionaries and piece count
            // are already filled when each panel receives this instance.
            ReadSetting();

            this.MixedBomPanelViewModel = new MixedBomPanelViewModel(this);
            this.ChipOneBomPanelViewModel = new ChipOneBomPanelViewModel(this);
            this.DigiKeyBomPanelViewModel = new DigiKeyBomPanelViewModel(this);
            this.RSBomPanelViewModel = new RSBomPanelViewModel(this);
            this.MouserBomPanelViewModel = new MouserBomPanelViewModel(this);
            this.CoreStaffBomPanelViewModel = new CoreStaffBomPanelViewModel(this);

            Panels.Add(MixedBomPanelViewModel);
            Panels.Add(ChipOneBomPanelViewModel);
            Panels.Add(DigiKeyBomPanelViewModel);
            Panels.Add(RSBomPanelViewModel);
            Panels.Add(MouserBomPanelViewModel);
            Panels.Add(CoreStaffBomPanelViewModel);

            // The mixed panel keeps its default visibility; each site panel is hidden when the
            // profile denies its function.
            this.ChipOneBomPanelViewModel.IsVisible = !Profile.IsDenyFunc(ProfileFuncIds.chipone);
            this.DigiKeyBomPanelViewModel.IsVisible = !Profile.IsDenyFunc(ProfileFuncIds.digikey);
            this.RSBomPanelViewModel.IsVisible = !Profile.IsDenyFunc(ProfileFuncIds.rs_components);
            this.MouserBomPanelViewModel.IsVisible = !Profile.IsDenyFunc(ProfileFuncIds.mouser);
            this.CoreStaffBomPanelViewModel.IsVisible = !Profile.IsDenyFunc(ProfileFuncIds.core_staff);

            // Assigned through the property, so the changed notification calls ReadModel on the
            // first panel.
            SelectedPanel = Panels[0];
        }

        public void RaiseFetchedPartNumbeEvent(string order, string reference, string part_number)
        {
            // Only the first row whose Order and References both match is updated; with no match,
            // nothing changes.
            foreach (MixedBomPanelViewModel.BomItem item in MixedBomPanelViewModel.BomDatas)
            {
                if (item.Order == order && item.References == reference)
                {
                    item.ManufacturerPartNumber = part_number;
                    break;
                }
            }
        }

        protected override bool RaisePropertyChanging(string property_name)
        {
            // Runs WriteModel on whichever panel is selected when the changing notification for
            // SelectedPanel is raised; it pairs with the ReadModel call in RaisePropertyChanged.
            if (property_name == SelectedPanelPropertyName)
                SelectedPanel?.WriteModel();
            return base.RaisePropertyChanging(property_name);
        }

        protected override void RaisePropertyChanged(string property_name)
        {
            base.RaisePropertyChanged(property_name);

            switch (property_name)
            {
                case SelectedPanelPropertyName:
                    SelectedPanel?.ReadModel();
                    break;

                case PieceCountPropertyName:
                    // Only panels deriving from AbstractSiteBomPanelViewModel are recalculated,
                    // purchases first and then total price.
                    foreach (var panel in Panels)
                    {
                        if (panel is AbstractSiteBomPanelViewModel)
                        {
                            ((AbstractSiteBomPanelViewModel)panel).RecalcPurchases();
                            ((AbstractSiteBomPanelViewModel)panel).RecalcTotalPrice();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A schematic document uses its parent project's environment, and a PCB document uses its
        /// own Environment. Throws when there is no application or when neither document has a
        /// parent project.
        /// </summary>
        Data.OnlineBomSetting _get_online_bom_setting()
        {
            IRenranoWindow window = null;
            if (Application.Current is IRenranoApplication renranoApp)
                window = renranoApp.IRenranoWindow;
            else throw new Exception("アプリケーションが見つかりません");

            if (window.CurrentDataCore?.ParentProject != null)
            {
                return window.CurrentDataCore.ParentProject.ProjectEnvironment.OnlineBomSetting;
            }
            else if (window.CurrentPCBDataCore?.ParentProject != null)
            {
                return window.CurrentPCBDataCore.Environment.OnlineBomSetting;
            }
            throw new Exception("設定が見つかりません");
        }

        void IDisposable.Dispose()
        {
            _iRenranoApplication = null;
            Project = null;
            // Assigned through the property, so the SelectedPanel notifications run before the
            // panels are disposed; the null-conditional calls skip a null panel.
            SelectedPanel = null;
            Panels.SafeDispose(false);
            Panels = null;
        }

        public void ReadSetting()
        {
            var obs = _get_online_bom_setting();
            // Writes the field directly, so no PropertyChanged is raised and no panel
            // recalculation runs.
            _PieceCount = obs.PieceCount;

            foreach (var site_assign in obs.Sites)
            {
                Sites[site_assign.References] = site_assign.SiteName;
            }

            foreach (var p in obs.Purchases)
            {
                Purchases[p.References] = p.Purchase;
            }
        }

        public void SaveSetting()
        {
            // Written first so that the comparison below sees the selected panel's current edits.
            if (SelectedPanel != null)
                SelectedPanel.WriteModel();

            var edit = false;
            var obs = _get_online_bom_setting();

            // With no stored site assignments, only the piece count and site names are checked: an
            // edit is detected when the count is not 1 or any site name is non-empty. For example,
            // PieceCount 1 with Sites {R1: empty} gives no edit, while PieceCount 2 gives an edit.
            if (obs.Sites.Count == 0)
            {
                if (PieceCount != 1)
                    edit = true;
                else
                {
                    foreach (var site_name in Sites.Keys)
                    {
                        if (!string.IsNullOrEmpty(Sites[site_name]))
                        {
                            edit = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                // A different piece count or entry count means an edit. When the counts are equal,
                // each stored site and purchase entry must also be found in memory with the same
                // value.
                if (obs.PieceCount != PieceCount ||
                    obs.Sites.Count != Sites.Keys.Count ||
                    obs.Purchases.Count != Purchases.Keys.Count)
                {
                    edit = true;
                }
                else
                {
                    foreach (Renrano.Data.OnlineSiteAssign site_assign in obs.Sites)
                    {
                        if (!Sites.ContainsKey(site_assign.References) || site_assign.SiteName != Sites[site_assign.References])
                        {
                            edit = true;
                            break;
                        }
                    }

                    if (!edit)
                    {
                        foreach (Renrano.Data.PurchaseAssign purchase in obs.Purchases)
                        {
                            if (!Purchases.ContainsKey(purchase.References) || purchase.Purchase != Purchases[purchase.References])
                            {
                                edit = true;
                                break;
                            }
                        }
                    }
                }
            }

            // The stored lists are cleared and rebuilt from the dictionaries, in dictionary key
            // enumeration order.
            if (edit)
            {
                obs.PieceCount = PieceCount;
                obs.Sites.Clear();
                foreach (var site_name in Sites.Keys)
                {
                    obs.Sites.Add(
                        new Renrano.Data.OnlineSiteAssign()
                        {
                            References = site_name,
                            SiteName = Sites[site_name]
                        });
                }

                obs.Purchases.Clear();
                foreach (var purchese_names in Purchases.Keys)
                {
                    obs.Purchases.Add(new Renrano.Data.PurchaseAssign()
                    {
                        References = purchese_names,
                        Purchase = Purchases[purchese_names]
                    });
                }

                IRenranoWindow window = null;
                if (Application.Current is IRenranoApplication renranoApp)
                    window = renranoApp.IRenranoWindow;
                else throw new Exception("アプリケーションが見つかりません");

                // Marks the document whose setting was edited as dirty, checking the schematic
                // before the PCB, using the same order as _get_online_bom_setting.
                if (window.CurrentDataCore?.ParentProject != null)
                {
                    window.CurrentDataCore.IsDirty = true;
                }
                else if (window.CurrentPCBDataCore?.ParentProject != null)
                {
                    window.CurrentPCBDataCore.IsDirty = true;
                }
            }
        }
    }
}
