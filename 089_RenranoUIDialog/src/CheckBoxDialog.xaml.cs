/*
 * Runs a dialog for placing a new check box or editing an existing one. The constructor collects
 * the names of the other check boxes in the data core and builds a working check box. That box is
 * either made from the mode's shared defaults or cloned from the edited one. It is wrapped in a
 * view model that becomes the data context, then shown in the preview, and events are wired. OK
 * writes the view model back before the base window closes, and Dispose releases the preview and
 * view model.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CheckBoxDialog.xaml の相互作用ロジック
    /// </summary>
	public partial class CheckBoxDialog : RenranoWindow, IDisposable, ICheckBoxDialog
    {
        CheckBoxDialogViewModel ViewModel;
        public CheckBox CheckBox => ViewModel?.PreviewItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core">データコア</param>
        public CheckBoxDialog(IDataCore core) : this(core, null)
        {
        }

        public CheckBoxDialog(IDataCore core, CheckBox obj)
        {
            InitializeComponent();
            // The edited object is excluded by reference so its own name is not counted as taken;
            // the query is lazy and is enumerated again by each consumer.
            IEnumerable<string> names = CheckBox.GetCheckBoxesFromCore(core).Where(x => !ReferenceEquals(x, obj)).Select(x => x.Name);
            AbstractModeSetting mode_setting = core.SchematicEnvironment.GetModeSetting(ItemType.CheckBox);
            var cb = _create_check_box_for_view_model(obj, names, mode_setting);
            ViewModel = new CheckBoxDialogViewModel(names, cb);
            ctlOutsideColor.AutomaticColor = ((uint)0).ToColor();
            ctlInsideColor.AutomaticColor = ((uint)0).ToColor();
            ctlOutsideColor.DefaultColor = mode_setting.SharedOutsideColor;
            ctlInsideColor.DefaultColor = mode_setting.SharedInsideColor;
            DataContext = ViewModel;
            _initialize_preview(core, obj == null);
            _initialize_event();
        }

        CheckBox _create_check_box_for_view_model(CheckBox obj, IEnumerable<string> existing_names, AbstractModeSetting mode_setting)
        {
            // A new box takes the shared defaults at position (0, 0), with inside thickness capped
            // at outside thickness and padding capped at half the object size, e.g. size 10 and
            // padding 7 give padding 5; an edited box is cloned so the original is untouched until
            // OK.
            return obj == null ?
                new CheckBox(
                    GetNextCheckBoxName(existing_names),
                    mode_setting.SharedIsChecked,
                    mode_setting.SharedCheckBoxStyle,
                    mode_setting.SharedOutsideThickness,
                    mode_setting.SharedOutsideColor,
                    mode_setting.SharedInsideThickness > mode_setting.SharedOutsideThickness ? mode_setting.SharedOutsideThickness : mode_setting.SharedInsideThickness,
                    mode_setting.SharedInsideColor,
                    mode_setting.SharedCheckableObjectSize,
                    mode_setting.SharedPadding > mode_setting.SharedCheckableObjectSize / 2 ? mode_setting.SharedCheckableObjectSize / 2 : mode_setting.SharedPadding,
                    0L,
                    0L) :
                (CheckBox)obj.Clone(false);
        }

        public override bool DoOk()
        {
            // The view model is saved first so its values are committed before the base OK logic
            // runs.
            ViewModel.SaveUI();
            return base.DoOk();
        }

        void IDisposable.Dispose()
        {
            // The preview and view model are disposed and their fields cleared before the rest of
            // the window is deep-disposed.
            ctlPreview.SafeDispose(false);
            ctlPreview = null;
            ViewModel.SafeDispose(false);
            ViewModel = null;
            this.DeepDispose();
        }

        void _initialize_preview(IDataCore core, bool is_place_mode)
        {
            PreviewImage ctlPreview = this.ctlPreview;
            ctlPreview.Environments = core.SchematicEnvironment;
#pragma warning disable CS0618
            var pre = ctlPreview.DataManager.Objects;
            // The preview's object list is emptied so the working check box is the only item
            // drawn.
            pre.Clear();
            ctlPreview.DataManager.Objects.Add(ViewModel.PreviewItem);
            InsideThicknessComboBox.CurrentUnit = OutsideThicknessComboBox.CurrentUnit = core.SchematicEnvironment.Unit;
#pragma warning restore CS0618
            // A null edited object means place mode, which shows no placed icon.
            ctlPreview.SetPreviewIcon(is_place_mode ? PreviewIconType.none : PreviewIconType.placed);
            // The preview origin follows the working item's position so it stays in view.
            ctlPreview.OriginPoint = new System.Drawing.PointL(ViewModel.PreviewItem.PointX, ViewModel.PreviewItem.PointY);
        }

        void _initialize_event()
        {
            // OK is enabled only while the working item validates, checked on load and again on
            // every visual change.
            this.Loaded += (sender, e) =>
            {
                ctlOK.IsEnabled = ViewModel.PreviewItem.IsValidateObject();
                ctlPreview.Fit();
                ctlPreview.Fit();
            };
            ctlOK.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };
            ViewModel.PreviewItem.VisualDrawingChanged += (a, b) =>
            {
                ctlOK.IsEnabled = ViewModel.PreviewItem.IsValidateObject();
                ctlPreview.Fit();
                ctlPreview.Fit();
            };
        }

        /// <summary>
        /// Returns the header plus the smallest positive integer not used, e.g. header1 and header3
        /// give header2; names without the header or with a non-integer suffix are ignored.
        /// </summary>
        public static string GetNextCheckBoxName(IEnumerable<string> existing_names)
        {
            HashSet<int> nums = new HashSet<int>();
            foreach (var name in existing_names)
            {
                if (!name.StartsWith(FlagStrings.CheckableObject.OBJECT_NAME_HEADER))
                    continue;
                if (!int.TryParse(name.Substring(FlagStrings.CheckableObject.OBJECT_NAME_HEADER.Length), out int tmp))
                    continue;
                nums.Add(tmp);
            }
            int i = 1;
            while (nums.Contains(i))
                i++;
            return string.Format("{0}{1}", FlagStrings.CheckableObject.OBJECT_NAME_HEADER, i);
        }

        /// <summary>
        /// Maps the dialog interface's result onto the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

    }
}
