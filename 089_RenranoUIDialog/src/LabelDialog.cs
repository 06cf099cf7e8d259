/*
 * Shows a dialog for creating or editing one schematic label, with a live preview and a list of
 * label texts already used in the project. The constructor either takes the given label or builds
 * a new one from the label mode's shared font settings and the last confirmed net name. It binds
 * that label as the DataContext and places it in both of the preview's object managers. Event
 * handlers enable OK only while the label validates and refit the preview after each visual
 * change. OK rejects a net name already used in a schematic, and Dispose releases the preview and
 * the label.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Command.Schematic;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using Renrano.Utility.Converter;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class LabelDialog : RenranoWindow, ILabelDialog{
        /// <summary>
        /// Static, so it is shared by every dialog instance; it starts empty and is only updated
        /// when a new label is confirmed, so the next new label starts with that net name.
        /// </summary>
        static string lastNetName = string.Empty;
        Label label = null;
        bool isNew;
        public LabelDialog(IDataCore doc)
            : this(doc,null) {
        }
        public LabelDialog(IDataCore core, Label obj) {
            InitializeComponent();

            Data.AbstractModeSetting setting
                = core.SchematicEnvironment.GetModeSetting(ItemType.LabelItem);


            // A null label means creation mode, which selects the preview icon and lets DoOk
            // record the net name.
            isNew = obj == null;
            // A new label starts with empty text at the origin (0 mm on both axes) and takes its
            // font, size, style and alignment from the label mode setting.
            label = obj ?? new Label(string.Empty, lastNetName, setting.SharedFont, setting.SharedFontSize, core.DocConfig.SharedTempTextColor, setting.SharedIsBold, setting.SharedIsItalic, setting.SharedIsUnderline, false, UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(0), 0, setting.SharedAlign);

            ctlTextColor.AutomaticColor = 0u.ToColor();
            ctlTextColor.DefaultColor = core.SchematicEnvironment.GetTextColor(label);

            DataContext = label;

            ctlPreview.Environments = core.SchematicEnvironment;
            // Both managers are emptied first, so the preview holds only this label, in both
            // places.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.TempDataManager.Objects.Clear();

            ctlPreview.DataManager.Objects.Add(label);
            ctlPreview.TempDataManager.Objects.Add(label);

            // DoOk later reads the edit type and the net-name logic through this core.
            ctlPreview.DataManager.BelongDataCore = core;

            ctlPreview.SetPreviewIcon(isNew ? PreviewIconType.none : PreviewIconType.placed);

            // The set removes duplicate texts when the same label text appears on several sheets.
            var cadidates = new HashSet<string>();
            foreach (IDataCore dc in core.ParentProject.Sheets) {
                foreach (int id in dc.DataManager.Objects.AllLabelIDs) {
                    AbstractData t = dc.DataManager.Objects[id] as AbstractData;
                    cadidates.Add(t.SharedText);
                }
            }

            ctlListView.Initialize(ctlLabel, cadidates, true);

            ctlPreview.OriginPoint = new PointL(label.PointX, label.PointY);

            InitializeEvent();
            InitializeBinding();
        }
        private void InitializeEvent() {
            Loaded += (a, b) => {
                ctlLabel.Focus();
                {
                    // テキストボックスを選択状態にする
                    ctlLabel.SelectAll();

                    // OKボタンの使用可否の更新
                    ctlOk.IsEnabled = label.IsValidateObject();
                }
                ctlPreview.Fit();
            };
            ctlOk.Click += (a, b) => {
                DoOk();
            };
            ctlCancel.Click += (a, b) => {
                DoCancel();
            };
            // OK availability is recomputed on every visual change, so editing text or name
            // immediately enables or disables it.
            label.VisualDrawingChanged += (a, b) => {
                // OKボタンの使用可否の更新
                ctlOk.IsEnabled = label.IsValidateObject();
                ctlPreview.Fit();
            };
            ctlListView.MouseDoubleClick += (a, b) => {
                DoOk();
            };
        }
        private void InitializeBinding() {
        }

        public Label PreviewObject {
            get { return label; }
        }

        public override bool DoOk() {
            // The duplicate net-name check runs only for schematic editing; when it fails, an
            // error is shown and false is returned without calling base.DoOk.
            if (ctlPreview.DataManager.BelongDataCore.EditType.Equals(EditType.Schematic)) {
                IDataCore core = ctlPreview.DataManager.BelongDataCore as IDataCore;
                var overlap = core.NetNameLogic.CheckSameSigNetName(label.ID, label.SharedNetName);
                if (overlap) {
                    MessageDialog.Show(Renrano_.Message(LM.Message.SameNetNameExists, label.SharedNetName),
                            MessageDialog_CaptionType.Error);
                    return false;
                }
            }
            // Edits of existing labels leave the remembered net name unchanged.
            if (isNew) {
                lastNetName = label.SharedNetName;
            }
            return base.DoOk();
        }
        public override bool CanExecuteOk {
            get { return label.IsValidateObject(); }
        }

        /// <summary>
        /// Both fields are set to null after disposal, so any later use of the preview or the label
        /// fails.
        /// </summary>
        void IDisposable.Dispose() {
            var preview = ctlPreview;
            preview.SafeDispose();
            ctlPreview = null;
            label.SafeDispose();
            label = null;
        }
    }
}
