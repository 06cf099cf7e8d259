/*
 * Defines setting pages for board rules, board output formats, project data, system configuration,
 * footprint generation and schematic colours. Most derive from ValueListSettingPanel: the
 * constructor passes a translated title to the base and feeds one or more setting objects to
 * AddValues, sometimes filtered by member name, and each page reports a one-item TargetElements
 * list built by PlainTargets. Pages wrapping a control forward its change notices and make OK
 * depend on the control's DoFix succeeding. View-model pages commit the edited values before a
 * save delegate copies them into the board environment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Renrano.Data;
using Renrano.Data.DataSymbol;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;

// The setting pages below are named by the setting dialogs (AbstractSettingDialog and its dialogs) and are in
// no file. Each is written in its plainest working form over the setting object its constructor is given.
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>Base of the manufacturing-rule pages (ResistMask, LibraryClearance, ...) over one board.</summary>
    public abstract class AbstractMRCSettingPanel : AbstractSettingPanel
    {
        /// <summary>
        /// The board whose environment feeds the layer picker in _add_layer; protected so derived
        /// pages can read it.
        /// </summary>
        protected IPCBDataCore _pcb;

        public AbstractMRCSettingPanel(IPCBDataCore pcb)
        {
            this._pcb = pcb;
        }

        /// <summary>
        /// Both return true without storing or reading anything, so a caller checking the result
        /// always sees success for these pages.
        /// </summary>
        public override bool SaveDefault() => true;

        public override bool ReadDefault() => true;

        /// <summary>
        /// Marks these pages' stored settings as config files.
        /// </summary>
        public override ExtensionType FileExtension => ExtensionType.config;

        /// <summary>Relays each change of a layer/reference list under the panel-level name.</summary>
        protected void _subscribe_layer_defs<T>(Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<T>> list, string name)
        {
            // A ReactiveProperty passes its current value on subscription by default, so the page
            // raises the name once here, then again for each new collection and for every change
            // inside one.
            list.Subscribe(c =>
            {
                this.OnPropertyChanged(name);
                // A null collection still raises the name but gets no collection handler.
                if (c != null) c.CollectionChanged += (s, e) => this.OnPropertyChanged(name);
            });
        }

        /// <summary>Opens the layer picker with the given filter and adds the picked layer types not yet listed.</summary>
        protected void _add_layer(Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<SettingLayerDef>> list,
            Interface.UI.Dialog.Type.SelectLayerType_FilterLayer filter, Interface.UI.Dialog.Type.SelectLayerType_FilterLayerType filterType,
            UserControlLibrary.ListViewEx view)
        {
            // The listed rows become exclusions as (layer number, layer type, inner type, view
            // name), so the picker can leave out layers already on the list.
            var excludes = list.Value.Select(d => new Renrano.Utility.Pair<int, string, string, string>(d.LayerNumber.Value, d.LayerType.Value, d.InnerType.Value, d.ViewName.Value)).ToList();
            using (var dialog = new SelectLayerTypeViewDialog(this._pcb.Environment.LayerSetting, excludes, filter, filterType))
            {
                // A cancelled picker or no selection leaves the list untouched.
                if (dialog.ShowDialog() != true || dialog.SelectedItems == null) return;
                foreach (var item in dialog.SelectedItems.ToList())
                {
                    var def = new SettingLayerDef(item.Type1, item.Type2, item.Type3, item.Type4);
                    // Skips a def that SettingLayerDef's Equals finds already listed, so a layer
                    // picked twice is added once.
                    if (!list.Value.Contains(def)) list.Value.Add(def);
                }
            }
        }

        /// <summary>Removes the rows selected in the view from the list.</summary>
        protected void _remove_layer(UserControlLibrary.ListViewEx view, Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<SettingLayerDef>> list)
        {
            // Copies the selection first: removing a row from the list also removes it from the
            // view's SelectedItems, and changing that collection mid-loop would throw.
            foreach (var def in view.SelectedItems.OfType<SettingLayerDef>().ToArray()) list.Value.Remove(def);
        }
    }

    internal static class PlainTargets
    {
        /// <summary>
        /// Returns a new list on each call, and every TargetElements_static below is
        /// expression-bodied, so each read builds a fresh list and a caller editing one affects no
        /// other.
        /// </summary>
        internal static List<string> Of(string name) => new List<string> { name };
    }

    // ---- board rule pages (DrcMrcSettingDialog) ----

    public class MRCSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Rows come from the board's manufacturing-rule check object only.
        /// </summary>
        public MRCSettingPanel(IPCBDataCore pcb) : base(LM.GetResource(LM.String.Mrc)) { this.AddValues(pcb.Environment.ManufacturingRule.Check); }
        /// <summary>
        /// The static and instance forms give the same list, so code without an instance can ask
        /// which elements the page covers.
        /// </summary>
        public static List<string> TargetElements_static => PlainTargets.Of("MRC");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class OtherDrcSettingPanel : ValueListSettingPanel
    {
        public OtherDrcSettingPanel(IPCBDataCore pcb) : base(LM.GetResource(LM.String.OtherDrc))
        {
            // Two AddValues calls: the design rule's own values first, then those of its Check
            // object, in that order on the page.
            this.AddValues(pcb.Environment.DesignRule);
            this.AddValues(pcb.Environment.DesignRule.Check);
        }
        public static List<string> TargetElements_static => PlainTargets.Of("DRC.Other");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class JumperSettingPanel : ValueListSettingPanel
    {
        public JumperSettingPanel(IPCBDataCore pcb) : base(LM.GetResource(LM.String.Jumper)) { this.AddValues(pcb.Environment.JumperSetting); }
        public static List<string> TargetElements_static => PlainTargets.Of("Jumper");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class DifferentialPairSettingPanel : ValueListSettingPanel
    {
        public DifferentialPairSettingPanel(IPCBDataCore pcb) : base(LM.GetResource(LM.String.DifferentialPair)) { this.AddValues(pcb.Environment.DesignRule.DifferentialPair); }
        public static List<string> TargetElements_static => PlainTargets.Of("DifferentialPair");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class RouteRestrictedAreaSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Rows come from the design rule's RouteRestrictedAreaRule object.
        /// </summary>
        public RouteRestrictedAreaSettingPanel(IPCBDataCore pcb) : base(LM.GetResource(LM.String.RouteRestrictedArea)) { this.AddValues(pcb.Environment.DesignRule.RouteRestrictedAreaRule); }
        public static List<string> TargetElements_static => PlainTargets.Of("RouteRestrictedArea");
        public override List<string> TargetElements => TargetElements_static;
    }

    /// <summary>Net class rule page: the values of the net-class view models its sibling pages share.</summary>
    public class NetClassSettingPanel : ValueListSettingPanel
    {
        public NetClassSettingPanel(IPCBDataCore pcb, List<NetClassRuleCommonViewModel> viewModels, List<SettingItem> items) : base(LM.GetResource(LM.String.NetClassRule))
        {
            // Adds rows for each view model in list order; an empty list gives a page with no
            // rows.
            foreach (var vm in viewModels) this.AddValues(vm);
        }
        public static List<string> TargetElements_static => PlainTargets.Of("NetClass");
        public override List<string> TargetElements => TargetElements_static;
    }

    /// <summary>Manufacturing rule pages with a view model in the first commit: DoOK saves it into the board.</summary>
    public abstract class ViewModelMRCSettingPanel : ValueListSettingPanel
    {
        private readonly IPCBDataCore _pcb;
        /// <summary>
        /// Called with the board environment on OK; each subclass passes its view model's own
        /// SaveSetting.
        /// </summary>
        private readonly Action<PCBEnvironment> _save;

        protected ViewModelMRCSettingPanel(IPCBDataCore pcb, string name, object viewModel, Action<PCBEnvironment> save) : base(name)
        {
            this._pcb = pcb;
            this._save = save;
            this.AddValues(viewModel);
        }

        public override bool DoOK()
        {
            // Commit must come first so the view model holds the edits before the save delegate
            // copies them into the environment.
            this.CommitValues();
            this._save(this._pcb.Environment);
            // The page's OK result is SaveDefault's, not the save delegate's, which returns
            // nothing.
            return this.SaveDefault();
        }
    }

    public class ManufacturingClearanceSettingPanel : ViewModelMRCSettingPanel
    {
        /// <summary>
        /// Chains to the private constructor so one view model instance is both the page's value
        /// source and the target of SaveSetting; creating it twice would save an unedited copy.
        /// </summary>
        public ManufacturingClearanceSettingPanel(IPCBDataCore pcb) : this(pcb, new ManufacturingClearanceViewModel(pcb.Environment, pcb.Environment.ManufacturingRule.ManufacturingClearance)) { }
        private ManufacturingClearanceSettingPanel(IPCBDataCore pcb, ManufacturingClearanceViewModel vm) : base(pcb, LM.GetResource(LM.String.ManufacturingClearance), vm, vm.SaveSetting) { }
        public static List<string> TargetElements_static => PlainTargets.Of("ManufacturingClearance");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class ReferenceSettingPanel : ViewModelMRCSettingPanel
    {
        public ReferenceSettingPanel(IPCBDataCore pcb) : this(pcb, new ReferenceViewModel(pcb.Environment, pcb.Environment.ManufacturingRule.Reference)) { }
        private ReferenceSettingPanel(IPCBDataCore pcb, ReferenceViewModel vm) : base(pcb, LM.GetResource(LM.String.Reference), vm, vm.SaveSetting) { }
        public static List<string> TargetElements_static => PlainTargets.Of("Reference");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class TextSettingPanel : ViewModelMRCSettingPanel
    {
        public TextSettingPanel(IPCBDataCore pcb) : this(pcb, new TextViewModel(pcb.Environment, pcb.Environment.ManufacturingRule.Text)) { }
        private TextSettingPanel(IPCBDataCore pcb, TextViewModel vm) : base(pcb, LM.GetResource(LM.String.Text), vm, vm.SaveSetting) { }
        public static List<string> TargetElements_static => PlainTargets.Of("Text");
        public override List<string> TargetElements => TargetElements_static;
    }

    // ---- board output pages (ProjectSettingDialog) ----

    public class PCBCanvasSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Rows come from the environment passed in, not from pcb.Environment.
        /// </summary>
        public PCBCanvasSettingPanel(IPCBDataCore pcb, PCBEnvironment env) : base(LM.GetResource(LM.String.Need679)) { this.AddValues(env); }
        public static List<string> TargetElements_static => PlainTargets.Of("PCBCanvas");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class OdbSettingPanel : AbstractSettingPanel
    {
        private readonly OdbSettingControl _control = new OdbSettingControl();
        public OdbSettingPanel(IPCBDataCore pcb)
        {
            // The control is initialized before being set as Child, so it has its unit, layers and
            // ODB setting when first shown.
            this._control.Initialize(pcb.Environment.Unit, pcb.Environment.LayerSetting, pcb.Environment.OdbSetting);
            // Change names pass through unchanged, so listeners see the control's own property
            // names.
            this._control.PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);
            this.Child = this._control;
        }
        public override string Name => LM.GetResource(LM.String.Need634);
        public override ExtensionType FileExtension => ExtensionType.config;
        /// <summary>
        /// Default save and read are the control's own; the panel adds nothing to them.
        /// </summary>
        public override bool SaveDefault() => this._control.SaveDefault();
        public override bool ReadDefault() => this._control.ReadDefault();
        /// <summary>
        /// Short-circuits: if DoFix returns false, nothing is saved and OK fails.
        /// </summary>
        public override bool DoOK() => this._control.DoFix() && this.SaveDefault();
        public static List<string> TargetElements_static => PlainTargets.Of("ODB");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class IPCSettingPanel : AbstractSettingPanel
    {
        private readonly IPCSettingControl _control = new IPCSettingControl();
        public IPCSettingPanel(IPCBDataCore pcb)
        {
            // Same wiring as the ODB page, over the board's IPC setting.
            this._control.Initialize(pcb.Environment.Unit, pcb.Environment.LayerSetting, pcb.Environment.IPCSetting);
            this._control.PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);
            this.Child = this._control;
        }
        public override string Name => LM.GetResource(LM.String.Need490);
        public override ExtensionType FileExtension => ExtensionType.config;
        public override bool SaveDefault() => this._control.SaveDefault();
        public override bool ReadDefault() => this._control.ReadDefault();
        public override bool DoOK() => this._control.DoFix() && this.SaveDefault();
        public static List<string> TargetElements_static => PlainTargets.Of("IPC");
        public override List<string> TargetElements => TargetElements_static;
    }

    // ---- project pages ----

    public class ProjectDesignSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Rows come from the ProjectDesignSetting object of the environment given.
        /// </summary>
        public ProjectDesignSettingPanel(IRenranoWindow window, ProjectEnvironment env) : base(LM.GetResource(LM.String.ProjectDesignSettingView_DialogName)) { this.AddValues(env.ProjectDesignSetting); }
        public static List<string> TargetElements_static => PlainTargets.Of("ProjectDesign");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class MemoLayerSettingPanel : ValueListSettingPanel
    {
        public MemoLayerSettingPanel(IRenranoWindow window, ProjectEnvironment env) : base(LM.GetResource(LM.String.MemoLayer_DialogName)) { this.AddValues(env.MemoLayerSetting); }
        /// <summary>
        /// Takes a project manager and uses its ProjectEnvironment, so both constructors build the
        /// same rows.
        /// </summary>
        public MemoLayerSettingPanel(IRenranoWindow window, IProjectManager project) : this(window, project.ProjectEnvironment) { }
        public static List<string> TargetElements_static => PlainTargets.Of("MemoLayer");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class SCHRuleCheckSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Rows come from the project's rule-check settings.
        /// </summary>
        public SCHRuleCheckSettingPanel(IProjectManager project) : base(LM.GetResource(LM.String.Need987This_SystemSettingDialog_SettingItemText_SCH_RULECHECK_SETTING)) { this.AddValues(project.ProjectEnvironment.RuleCheck); }
        public static List<string> TargetElements_static => PlainTargets.Of("SCHRuleCheck");
        public override List<string> TargetElements => TargetElements_static;
    }

    /// <summary>Frame page: the project's default frame.</summary>
    public class FrameSettingPanel : ValueListSettingPanel
    {
        public FrameSettingPanel(IProjectManager project) : base(LM.GetResource(LM.String.Need1057This_SystemSettingDialog_SettingItem_EditElementSetting))
        {
            // Keeps only members whose name contains Frame; string.Contains is ordinal, so a name
            // with frame only in lower case is left out.
            this.AddValues(project.ProjectEnvironment, null, n => n.Contains("Frame"));
        }
        public static List<string> TargetElements_static => PlainTargets.Of("Frame");
        public override List<string> TargetElements => TargetElements_static;
    }

    /// <summary>Batch print page: the project's print values.</summary>
    public class BatchPrintSettingPanel2 : ValueListSettingPanel
    {
        public BatchPrintSettingPanel2(AbstractSettingDialog parent, IProjectManager project) : base(LM.GetResource(LM.String.Need49_SystemSettingDialog_SettingItem_SystemSetting_BatchPrintSetting))
        {
            // Same filtering with Print: a member whose name contains it anywhere, not just as a
            // prefix, is kept.
            this.AddValues(project.ProjectEnvironment, null, n => n.Contains("Print"));
        }
        public static List<string> TargetElements_static => PlainTargets.Of("BatchPrint");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class EditableBomSettingPanel : ValueListSettingPanel
    {
        public EditableBomSettingPanel(IRenranoWindow window, EditableBomSetting setting, string path, EditType type) : base(LM.GetResource(LM.String.Need332_SystemSettingDialog_SettingItem_EditableBomSetting)) { this.AddValues(setting); }
        public static List<string> TargetElements_static => PlainTargets.Of("EditableBom");
        public override List<string> TargetElements => TargetElements_static;
    }

    // ---- system pages (AbstractSettingDialog) ----

    public class DefaultEnvironmentsSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// AddValues is given the static config object itself, so the page's rows point at that
        /// shared instance.
        /// </summary>
        public DefaultEnvironmentsSettingPanel(IRenranoWindow window) : base(LM.GetResource(LM.String.Dialog_SettingTitle2)) { this.AddValues(AbstractConfig.DefaultEnvironmentsSettingConfig); }
        public static List<string> TargetElements_static => PlainTargets.Of("DefaultEnvironments");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class PCBDrawSettingPanel : ValueListSettingPanel
    {
        public PCBDrawSettingPanel(IRenranoWindow window) : base(LM.GetResource(LM.String.PCBDraw)) { this.AddValues(AbstractConfig.PCBDrawSettingConfig); }
        public static List<string> TargetElements_static => PlainTargets.Of("PCBDraw");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class StrageSettingPanel : ValueListSettingPanel
    {
        public StrageSettingPanel(IRenranoWindow window) : base(LM.GetResource(LM.String.Storage)) { this.AddValues(AbstractConfig.StrageSettingConfig); }
        public static List<string> TargetElements_static => PlainTargets.Of("Strage");
        public override List<string> TargetElements => TargetElements_static;

        /// <summary>Tells open project views that the storage settings changed (they reread them).</summary>
        public class UpdateStrageSettingMessage
        {
            /// <summary>
            /// The path is set only here, so a message cannot change after it is built.
            /// </summary>
            public UpdateStrageSettingMessage(string path) { this.Path = path; }
            public string Path { get; }
        }
    }

    /// <summary>Library attribute page over the library environment's attribute setting.</summary>
    public class LibraryAttributeSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Rows come from the schematic environment's LibraryAttribute object.
        /// </summary>
        public LibraryAttributeSettingPanel(SchematicEnvironment env) : base(LM.GetResource(LM.String.LibraryAttribute)) { this.AddValues(env.LibraryAttribute); }
        public static List<string> TargetElements_static => PlainTargets.Of("LibraryAttribute");
        public override List<string> TargetElements => TargetElements_static;
        /// <summary>Element names under which older environment files hold the library attributes.</summary>
        public IEnumerable<string> TargetElements_v4_1 => TargetElements_static;
    }

    // ---- footprint generator pages (DataSymbolSettingDialog) ----

    public class DataSymbolGlobalSettingsPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Passes the whole environment with no name filter, unlike the Fiducials and Layers pages,
        /// which narrow the same object.
        /// </summary>
        public DataSymbolGlobalSettingsPanel(DataSymbolEnvironment env) : base(LM.GetResource(LM.String.GlobalSettingsPanel_Header)) { this.AddValues(env); }
        public static List<string> TargetElements_static => PlainTargets.Of("DataSymbolGlobalSettings");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class DataSymbolFiducialsPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Narrowed to member names containing Fiducial, matched ordinally.
        /// </summary>
        public DataSymbolFiducialsPanel(DataSymbolEnvironment env) : base(LM.GetResource(LM.String.FiducialsPanel_Header)) { this.AddValues(env, null, n => n.Contains("Fiducial")); }
        public static List<string> TargetElements_static => PlainTargets.Of("DataSymbolFiducials");
        public override List<string> TargetElements => TargetElements_static;
    }

    public class DataSymbolLayersPanel : ValueListSettingPanel
    {
        public DataSymbolLayersPanel(DataSymbolEnvironment env) : base(LM.GetResource(LM.String.Item_Layer)) { this.AddValues(env, null, n => n.Contains("Layer")); }
        public static List<string> TargetElements_static => PlainTargets.Of("DataSymbolLayers");
        public override List<string> TargetElements => TargetElements_static;

        /// <summary>Raised when a layer stack was edited (as PCBLayerSettingPanel.LayerStackEdited).</summary>
        public static event Action LayerStackEdited;

        /// <summary>
        /// Raises LayerStackEdited for every subscriber; with none attached, the null check makes
        /// it do nothing, and handlers, being on the type, outlive any page.
        /// </summary>
        public static void OnNotifyLayerEditedEvent()
        {
            LayerStackEdited?.Invoke();
        }
    }

    // ---- colours (schematic-side dialogs) ----

    /// <summary>Colour page: one row per colour value of the schematic environment, through ColorSetting.ViewModel.</summary>
    public class ColorSettingPanel : ValueListSettingPanel
    {
        /// <summary>
        /// Internal so code in this assembly can read the edit type and environment the page was
        /// built for.
        /// </summary>
        internal EditType _typeObject;
        internal SchematicEnvironment _schematicEnv;
        /// <summary>
        /// Built once in the constructor; its Settings nodes are both the rows' source and what
        /// DoOK writes back.
        /// </summary>
        private readonly ColorSetting.ViewModel _vm;

        public ColorSettingPanel(IRenranoWindow parent, SchematicEnvironment env, EditType type, bool isSystem) : base(LM.GetResource(LM.String.Color))
        {
            this._typeObject = type;
            this._schematicEnv = env;
            // Reflection selects every public writable uint property of SchematicEnvironment whose
            // name contains Color; each accessor reads by casting the boxed value back to uint and
            // writes through SetValue.
            var accessesers = typeof(SchematicEnvironment).GetProperties()
                .Where(p => p.PropertyType == typeof(uint) && p.CanWrite && p.Name.Contains("Color"))
                .Select(p => new ColorSetting.ColorPropertyAccesseser(p.Name, BigInteger.MinusOne, e => (uint)p.GetValue(e), (e, v) => p.SetValue(e, v)));
            // ToList runs the lazy query once, so each accessor is created a single time for the
            // view model.
            this._vm = new ColorSetting.ViewModel(this, parent, accessesers.ToList(), this.Name);
            // Every node's values become rows except its Name member.
            foreach (var node in this._vm.Settings) this.AddValues(node, null, n => n != "Name");
        }

        public static List<string> TargetElements_static => PlainTargets.Of("Color");
        public override List<string> TargetElements => TargetElements_static;

        public override bool DoOK()
        {
            // Commit first so the nodes hold the edits; then each node writes its value into the
            // schematic environment, and the result is whatever SaveDefault returns.
            this.CommitValues();
            foreach (var node in this._vm.Settings) node.SetEditValue(this._schematicEnv);
            return this.SaveDefault();
        }
    }
}
