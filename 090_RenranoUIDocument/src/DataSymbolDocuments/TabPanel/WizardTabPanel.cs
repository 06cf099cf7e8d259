/*
 * Hosts the data symbol wizard: a tab control whose tabs come from PanelList, plus a preview
 * control that draws the symbol. PanelRebuild attaches the data core, draws either demo data or
 * the saved data, and then adds panels for SMD symbols. Panels and dialogs call the public Do
 * methods, which change DataCore.DataManager.Data and then rebuild the preview by clearing it,
 * copying Data.objList into the preview's DataManager, and refreshing or fitting. The highlight
 * methods also put pad stacks or dimensions into the preview's TempDataManager as handles.
 * Switching tabs swaps the visibility of the PASTE, PARTS and VIA layers, and Dispose unhooks the
 * tab handler and disposes the preview and every panel.
 */
using Renrano.Command.PCB;
using Renrano.Interface.Manager;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Collections.ObjectModel;
using Renrano.Data.DataSymbol;
using Renrano.UserControlLibrary;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using System.Linq;
using System.ComponentModel;
using Renrano.Drawing.Ex;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;
using Renrano.Interface.UI.Dialog;
using RenranoModule = Renrano.Interface.RenranoModule;

using Renrano.UI.Document.DataSymbolDocuments.TabPanel;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
	/// <summary>
	/// WizardTabPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class WizardTabPanel : Grid, IDisposable
	{
		#region メンバフィールド
		private ObservableCollection<PanelView> _panelList;
		private IDataSymbolDataCore _dataManager;
		/// <summary>
		/// Backs LoadFlag; no code in this class assigns it, so it stays false here.
		/// </summary>
		private bool _LoadFlag;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WizardTabPanel()
		{
			this.InitializeComponent();

			// Each command is registered with this panel as owner; the bindings below route the
			// first four to their handlers when they reach this Grid.
			this.LayerCommand = new RoutedCommand("LayerCommand", typeof(WizardTabPanel));
			this.DemoCommand = new RoutedCommand("DemoCommand", typeof(WizardTabPanel));
			this.CommonCommand = new RoutedCommand("CommonCommand", typeof(WizardTabPanel));
			this.PadDetailCommand = new RoutedCommand("PadDetailCommand", typeof(WizardTabPanel));
			this.SaveCommand = new RoutedCommand("SaveCommand", typeof(WizardTabPanel));
			this.ReadCommand = new RoutedCommand("ReadCommand", typeof(WizardTabPanel));
			this.CommandBindings.Add(new CommandBinding(this.LayerCommand, (s, e) => this.DoLayerSetting()));
			this.CommandBindings.Add(new CommandBinding(this.DemoCommand, (s, e) => this.DoDemo()));
			this.CommandBindings.Add(new CommandBinding(this.CommonCommand, (s, e) => this.DoCommon()));
			this.CommandBindings.Add(new CommandBinding(this.PadDetailCommand, (s, e) => this.DoPadDetail()));

			// Hooked here and unhooked in Dispose so the tab control does not keep calling into a
			// disposed panel.
			this.ctlTab.SelectionChanged += new SelectionChangedEventHandler(ctlTab_SelectionChanged);

			// The list is created before DataContext is set because the PanelList setter raises no
			// change notification, so bindings only see the collection that exists when they first
			// resolve.
			this.PanelList = new ObservableCollection<PanelView>();
			// Bindings in the markup resolve against this panel's own properties, such as
			// PanelList and the commands.
			this.DataContext = this;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Setting a new collection does not notify bindings; add or remove panels on the existing
		/// collection instead.
		/// </summary>
		public ObservableCollection<PanelView> PanelList
		{
			get { return _panelList; }
			set { _panelList = value; }
		}
		/// <summary>
		/// Must be set, normally by PanelRebuild, before any Do method or tab switch runs, since
		/// they all read through it.
		/// </summary>
		public IDataSymbolDataCore DataCore
		{
			get { return _dataManager; }
			set { _dataManager = value; }
		}

		public bool LoadFlag
		{
			get { return _LoadFlag; }
			private set { _LoadFlag = value; }
		}

        public RoutedCommand LayerCommand { get; set; }

        public RoutedCommand DemoCommand { get; set; }

        public RoutedCommand CommonCommand { get; set; }

        public RoutedCommand PadDetailCommand { get; set; }

        public RoutedCommand SaveCommand { get; set; }

        public RoutedCommand ReadCommand { get; set; }

        #endregion

        #region イベントハンドラ

        void ctlTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
            // SelectionChanged bubbles up from nested selectors inside tab content; the
            // OriginalSource check ignores those and reacts only when a TabControl changed its
            // selection.
            if (this.ctlTab != null && e.OriginalSource as TabControl != null)
            {
                switch (this.ctlTab.SelectedIndex)
                {
                    // The first tab shows PASTE and hides PARTS and VIA; every other tab does the
                    // reverse, so index 2 shows PARTS and VIA and hides PASTE.
                    case 0:
                        foreach (EditableLayer layer in this.DataCore.DataManager.PCBEnvironment.LayerSetting.OtherLayer.Layers)
                        {
                            if (layer.SharedName.Equals("PASTE"))
                            {
                                // Each layer is written only when its visibility actually differs
                                // from the target.
                                if (!layer.IsVisible) layer.IsVisible = true;
                            }
                            else if (layer.SharedName.Equals("PARTS"))
                            {
                                if (layer.IsVisible) layer.IsVisible = false;
                            }
                            else if (layer.SharedName.Equals("VIA"))
                            {
                                if (layer.IsVisible) layer.IsVisible = false;
                            }
                        }
                        break;

                    default:
                        foreach (EditableLayer layer in this.DataCore.DataManager.PCBEnvironment.LayerSetting.OtherLayer.Layers)
                        {
                            if (layer.SharedName.Equals("PASTE"))
                            {
                                if (layer.IsVisible) layer.IsVisible = false;
                            }
                            else if (layer.SharedName.Equals("PARTS"))
                            {
                                if (!layer.IsVisible) layer.IsVisible = true;
                            }
                            else if (layer.SharedName.Equals("VIA"))
                            {
                                if (!layer.IsVisible) layer.IsVisible = true;
                            }
                        }
                        break; 

                }

                // The preview is rebuilt from the current symbol data so the new layer visibility
                // is drawn; no handles are kept.
                this.ctlPreview.TempDataManager.Clear(true);
                this.ctlPreview.DataManager.Clear();
                var temp = this.ctlPreview.TempDataManager;
                PCBObjects p = ctlPreview.DataManager;
                p.Objects.AddRange(this.DataCore.DataManager.Data.objList);
                p.Environments = this.DataCore.DataManager.PCBEnvironment;

                this.ctlPreview.Refresh();
            }
        }
        #endregion

        #region パブリックメソッド
        public bool DoFocus()
        {
            // Returns whether the tab control actually took focus.
            return this.ctlTab.Focus();
        }

        public void DoLayerSetting()
        {
            // The dialog is disposed by the using block; the preview is refreshed afterwards
            // whatever the dialog returned.
            using (IDataSymbolSettingDialog dlg = RenranoModule.UIDialog.CreateDataSymbolSettingDialog(this.DataCore, AbstractSettingDialog_SettingType.DataSymbolHeader))
            {
                dlg.ShowDialog();
            }
            this.ctlPreview.Refresh();
        }
        public void DoDemo()
        {
            // Demo data replaces the current symbol data, and the preview is fitted to it.
            this.DataCore.DataManager.Data.SetDemoData();
            this._set_preview(true);
        }

        public void DoSet()
        {
            this.DoSet(false);
        }

        public void DoSet(bool dofit)
        {
            // DrawAll returns a success flag and a message; on failure the message is shown as an
            // error, but the preview is still rebuilt from whatever objects were produced.
            var vr = this.DataCore.DataManager.Data.DrawAll();

            bool rv = vr.Item1;
            string str = vr.Item2;
            if (!rv)
            {
                MessageDialog.Show(str, MessageDialog.CaptionType.Error);
            }
            this._set_preview(dofit);
        }

        public void DoSetClear()
        {
            this.DoSetClear(false);
        }

        public void DoSetClear(bool dofit)
        {
            var data = this.DataCore.DataManager.Data;
            
            // Clearing the pin control info before drawing makes DrawAll rebuild the pins without
            // the per-pin settings that were stored.
            data.Component.Pins.PinControlInfo = null;

            var vr = data.DrawAll();
            bool rv = vr.Item1;
            string str = vr.Item2;

            if (!rv)
            {
                MessageDialog.Show(str, MessageDialog.CaptionType.Error);
            }
            this._set_preview(dofit);
        }

        public void DoVisiblePad(bool visible, int index)
        {
            // The pad is shown or hidden by index in the symbol data; the preview is refreshed
            // without changing the view.
            this.DataCore.DataManager.Data.VisiblePad(visible, index);
            this._set_preview(false);
        }

        public void DoCommon()
        {
            var dlg = new CommonSettingDialog(this.DataCore.DataManager.Data);
            // Only on OK are the panels refreshed: every panel's UpdateBinding runs so their
            // fields show the changed common settings, then the symbol is redrawn and fitted.
            if (dlg.ShowDialog() == true)
            {
                foreach (PanelView view in this.PanelList)
                {
                    // Assumes each panel's Content derives from AbstractWizardTabItem.
                    AbstractWizardTabItem item = view.Content as AbstractWizardTabItem;
                    item.UpdateBinding();
                }

                this.DoSet(true);
            }
        }

        public void DoPadDetail()
        {
            // The dialog gets the symbol data and this panel; its result is not used here.
            var dlg = new PadDetailDialog(this.DataCore.DataManager.Data, this);
            dlg.ShowDialog();
        }

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// Shared tail of the editing methods: the preview takes the document's environment instead
        /// of its default, is emptied of old objects and handles, receives the current object list,
        /// and is then fitted or just refreshed.
        /// </summary>
        void _set_preview(bool dofit)
        {
            this.ctlPreview.Environment = this.DataCore.DataManager.PCBEnvironment;
            this.ctlPreview.UseDefaultEnvironment = false;
            this.ctlPreview.PreviewEnvironmentClear();
            this.ctlPreview.TempDataManager.Clear(true);
            this.ctlPreview.DataManager.Clear();
            this.ctlPreview.DataManager.Objects.AddRange(this.DataCore.DataManager.Data.objList);
            if (dofit)
            {
                this.ctlPreview.Fit();
            }
            else
            {
                this.ctlPreview.Refresh();
            }

			// The data core is told its source changed after every preview rebuild done here.
			DataCore.SourceChanged();
        }

        public void DoRedrawPreview(Collection<PinControlInfo> SelectedItems)
        {
            var temp = this.ctlPreview.TempDataManager;
            temp.Clear(true);
            PCBObjects p = this.ctlPreview.DataManager;
            p.Clear();
            p.Objects.AddRange(this.DataCore.DataManager.Data.objList);
            p.Environments = this.DataCore.DataManager.PCBEnvironment;

            // A null selection rebuilds the preview without handles.
            if (SelectedItems != null)
            {
                foreach (PinControlInfo item in SelectedItems)
                {
                    // Each selected item is matched against every pad stack ID; for example PadID
                    // 5 with pad stack IDs 3, 5 and 7 adds a handle only for object 5, and a PadID
                    // with no match adds nothing.
                    foreach (int id in p.Objects.AllPadStackIDs)
                    {
                        if (item.PadID == id)
                        {
                            if (p.Objects[id] is PadStack)
                            {
                                PadStack ps = p.Objects[id] as PadStack;
                                temp.AddHandle(ps);
                            }
                        }

                    }

                }
            }

            this.ctlPreview.Refresh();
        }

        public void DoRedrawPreviewDemesion(string key)
        {
            var temp = this.ctlPreview.TempDataManager;
            temp.Clear(true);
            PCBObjects p = this.ctlPreview.DataManager;
            p.Clear();
            p.Objects.AddRange(this.DataCore.DataManager.Data.objList);
            p.Environments = this.DataCore.DataManager.PCBEnvironment;

            var data = this.DataCore.DataManager.Data;
            // The key is looked up in the dimension dictionary to find the object ID; Refresh is
            // called only when the key is present.
            if (data.DimDictionary.ContainsKey(key))
            {
                var id = data.DimDictionary[key];
                // The as cast leaves fd null when the object is not a FreeDimension, so no handle
                // is added.
                FreeDimension fd = p.Objects[id] as FreeDimension;

                if (fd != null)
                {
                    temp.AddHandle(fd);
                }
                this.ctlPreview.Refresh();
            }
        }

        public void DoPan(int id)
        {
            var temp = this.ctlPreview.TempDataManager;
            temp.Clear(true);
            PCBObjects p = this.ctlPreview.DataManager;
            p.Clear();
            p.Objects.AddRange(this.DataCore.DataManager.Data.objList);
            p.Environments = this.DataCore.DataManager.PCBEnvironment;

            PadStack ps = p.Objects[id] as PadStack;

            if (ps != null)
            {
                temp.AddHandle(ps);
            }
            // The view is panned by the given ID whether or not it named a pad stack.
            this.ctlPreview.Pan(id);
        }

        public void DoSelect(List<int> ids)
        {
            var temp = this.ctlPreview.TempDataManager;
            temp.Clear(true);
            PCBObjects p = this.ctlPreview.DataManager;
            p.Clear();
            p.Objects.AddRange(this.DataCore.DataManager.Data.objList);
            p.Environments = this.DataCore.DataManager.PCBEnvironment;

            foreach (var id in ids)
            {
                // IDs that are not pad stacks are skipped before the indexer is used, so only pad
                // stacks get handles.
                if (p.Objects.AllPadStackIDs.Contains(id))
                {
                    PadStack ps = p.Objects[id] as PadStack;

                    if (ps != null)
                    {
                        temp.AddHandle(ps);
                    }
                }
            }
            this.ctlPreview.Refresh();
        }


        #endregion

        public void PanelRebuild(IDataSymbolDataCore data)
        {
            this.DataCore = data;
            
            // The header is read from the document path and name; a missing header or one with no
            // spatial data means nothing has been saved yet, so demo data is shown.
            var header = Renrano.Data.IO.Parts.Header.Create(this.DataCore.DocumentPath, this.DataCore.DoucmentName);

            if (header == null || header.Spatial == Renrano.Data.IO.Parts.Header.Spatials.None)
            {
                this.DoDemo();
            }
            else
            {
                // Saved data is drawn and the preview fitted to it.
                this.DoSet(true);

            }

            // Panels are added only for SMD symbols; any other category leaves PanelList as it
            // was.
            if (this.DataCore.DataManager.Header.Category == EnumCategory.SMD)
            {
                // The first tab is a dimension panel chosen by package type; an SMD key other than
                // these four gets no dimension panel, so three tabs are added instead of four.
                if (this.DataCore.DataManager.Header.Key == Renrano.Type.DataSymbolType.SMD_Chip)
                {
                    // Each panel gets the data core and this wizard so it can call back into the
                    // Do methods.
                    PanelView v1 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_Dimensions), Content = new ChipPanel(this.DataCore, this) };
                    this.PanelList.Add(v1);
                }
                else if (this.DataCore.DataManager.Header.Key == Renrano.Type.DataSymbolType.SMD_QuadFlatPack)
                {
                    PanelView v1 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_Dimensions), Content = new QfpPanel(this.DataCore, this) };
                    this.PanelList.Add(v1);
                }
                else if (this.DataCore.DataManager.Header.Key == Renrano.Type.DataSymbolType.SMD_SmallOutlinePackage)
                {
                    PanelView v1 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_Dimensions), Content = new SopPanel(this.DataCore, this) };
                    this.PanelList.Add(v1);
                }
                else if (this.DataCore.DataManager.Header.Key == Renrano.Type.DataSymbolType.SMD_BallGridArray)
                {
                    PanelView v1 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_Dimensions), Content = new BgaPanel(this.DataCore, this) };
                    this.PanelList.Add(v1);
                }

                // These three panels follow for every SMD symbol, after the dimension panel when
                // there is one.
                PanelView v2 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_PadSetting), Content = new CalculatorSettingsPanel(this.DataCore, this) };
                this.PanelList.Add(v2);

                PanelView v3 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_AllSetting), Content = new GlobalSettingsPanel(this.DataCore, this) };
                this.PanelList.Add(v3);

                PanelView v5 = new PanelView() { Title = LM.GetResource(LM.String.Str_DataSymbol_PadInfo), Content = new LandPatternPanel(this.DataCore, this) };
                this.PanelList.Add(v5);
            }
        }

        public void Dispose()
        {
            this.ctlTab.SelectionChanged -= ctlTab_SelectionChanged;

            // The preview is passed to SafeDispose and the field cleared.
            if (this.ctlPreview != null) Renrano.Utility.Extension.Object_.SafeDispose(this.ctlPreview);
            this.ctlPreview = null;
            if (this.PanelList != null)
            {
                // Each PanelView is passed to SafeDispose; PanelView.Dispose in turn disposes its
                // content when that content is IDisposable.
                foreach (var panel in PanelList)
                    Renrano.Utility.Extension.Object_.SafeDispose(panel);
            }
            // The list is cleared so later access sees null rather than disposed panels.
            this.PanelList = null;
        }
    }
}
