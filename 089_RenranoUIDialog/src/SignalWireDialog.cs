/*
 * A WPF dialog for editing one signal wire. The constructor resolves the wire's net name through
 * the project's net calculator and shows a drop-down of candidate names when there are any. It
 * builds a separate preview line from the wire's geometry and picks the thickness and colour from
 * project direction settings. The wire becomes the DataContext, so bound edits raise
 * VisualDrawingChanged, which recolours and refits the preview and re-checks whether OK is
 * enabled. On OK, a chosen list name is copied into the wire. DoOk then refuses a changed net name
 * that NetNameLogic reports as already used.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Renrano.Data;
using Renrano.Data.Collection;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class SignalWireDialog : RenranoWindow, ISignalWireDialog
    {
        /// <summary>
        /// The wire being edited; as DataContext it receives the bound controls' edits directly.
        /// </summary>
        private SignalWire _signalWire = null;
        /// <summary>
        /// The preview line, built from the wire's line type, thickness and end points but drawn in
        /// the default colour; it is the only object in ctlPreview.
        /// </summary>
        private Line _previewObj = null;

        private string _currentUnit;

        private string _netName;

        /// <summary>
        /// The colour the schematic environment gives this wire; the preview falls back to it
        /// whenever the wire's colour counts as default.
        /// </summary>
        private uint _defaultLineColor;

        public SignalWireDialog(IDataCore core, SignalWire obj)
        {
            this.InitializeComponent();
            this.CurrentUnit = core.SchematicEnvironment.Unit;
            this._defaultLineColor = core.SchematicEnvironment.GetLineColor(obj);

            if (obj != null)
            {
                this._signalWire = obj;
                this._previewObj = new Line(obj.SharedLineType, this._defaultLineColor, obj.SharedThickness, obj.StartX, obj.StartY, obj.EndX, obj.EndY);
            }

            var calc = core.ParentProject.GetNetCalculator(false);
            // Candidates are looked up under the name as it was before the next line converts it,
            // because the dictionary is keyed by that name.
            List<string> netCandidates = calc.DefinedNetCandidates.ContainsKey(obj.SharedNetName) ? calc.DefinedNetCandidates[obj.SharedNetName] : new List<string>();
            obj.SharedNetName = calc.ToDefinedNetName(obj.SharedNetName);
            // The name at open time; DoOk compares against it to tell whether the net name
            // changed.
            this._netName = obj.SharedNetName;

            if (netCandidates.Count >= 1)
            {
                // The HashSet drops duplicate candidates, so a list of A, A, B offers only A and
                // B; the text field is hidden in favour of the list.
                var candidates = new HashSet<string>(netCandidates);
                this.ctlNetName.Visibility = Visibility.Collapsed;
                this.ctlNetList.Visibility = Visibility.Visible;
                this.ctlNetList.ItemsSource = candidates;
                this.ctlNetList.SelectedIndex = 0;
            }

            // When direction nets are shown bold and this net exists in the PCB direction data,
            // thickness is forced to the project's bold value and the field is locked.
            if (core.ParentProject.ProjectEnvironment.ProjectDesignSetting.VisibleBoldForDirectionNet && core.ParentProject.ProjectEnvironment.PCBDirection.GetNet(obj.SharedNetName) != null)
            {
                this.ctlLineThickness.ClearValue(NumberText.ValueProperty);
                this.ctlLineThickness.Value = (decimal)core.ParentProject.ProjectEnvironment.ProjectDesignSetting.BoldDirectedNetThickness;
                this.ctlLineThickness.IsEnabled = false;
            }

            this.ctlLineColor.AutomaticColor = 0u.ToColor();
            this.ctlLineColor.DefaultColor = this._defaultLineColor;
            // The wire starts on the automatic colour (0) and keeps it unless the PCB direction
            // data gives this net a colour, which then goes to both wire and preview.
            this._signalWire.Color = 0u;

            if (core.ParentProject != null)
            {
                var detectedColor = core.ParentProject.ProjectEnvironment.PCBDirection.GetNetColor(obj.SharedNetName);

                if (detectedColor != null)
                {
                    this._signalWire.Color = (uint)detectedColor;
                    this.PreviewObject.Color = (uint)detectedColor;
                }
            }

            this.DataContext = this._signalWire;
            this.ctlPreview.Environments = core.SchematicEnvironment;
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.PreviewObject);
            this.ctlPreview.SetPreviewIcon(Type.PreviewIconType.placed);
            this.ctlPreview.DataManager.BelongDataCore = core;
            // The preview origin is the wire's start point.
            this.ctlPreview.OriginPoint = new System.Drawing.PointL(this._signalWire.StartX, this._signalWire.StartY);

            // Handlers are attached only after the preview and DataContext are set, since they use
            // both.
            this.InitializeEvent();
            this.InitializeBinding();
        }

        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                this.Focus();
                while (true)
                {
                    // OK is enabled only while the wire passes its own validation.
                    this.ctlOk.IsEnabled = this._signalWire.IsValidateObject();
                    break;
                }

                this.ctlPreview.Fit();
            };

            this.ctlOk.Click += (sender, e) =>
            {
                while (true)
                {
                    // When the list is shown, its text is the net name to keep, so it is written
                    // to the wire before DoOk runs.
                    if (this.ctlNetList.Visibility == Visibility.Visible) { this._signalWire.SharedNetName = this.ctlNetList.Text; }
                    break;
                }

                this.DoOk();
            };

            this.ctlCancel.Click += (sender, e) =>
            {
                this.DoCancel();
            };

            // On every drawing change, the preview takes the default colour if the wire's colour
            // is a default value, otherwise the wire's colour.
            this._signalWire.VisualDrawingChanged += (a, b) =>
            {
                while (true)
                {
                    if (true == this._signalWire.Color.IsDefaultColor())
                    {
                        this.PreviewObject.Color = this._defaultLineColor;
                    }
                    else
                    {
                        this.PreviewObject.Color = this._signalWire.Color;
                    }

                    this.ctlOk.IsEnabled = this._signalWire.IsValidateObject();
                    break;
                }

                this.ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }

        public string CurrentUnit
        {
            get
            {
                return this._currentUnit;
            }
            private set
            {
                this._currentUnit = value;
            }
        }

        public Line PreviewObject
        {
            get
            {
                return this._previewObj;
            }
        }

        /// <summary>
        /// Only in schematic editing: if the preview's net name differs from the opening name and
        /// NetNameLogic finds it on another object, a message is shown and false keeps the dialog
        /// open.
        /// </summary>
        public override bool DoOk()
        {
            while (this.ctlPreview.DataManager.BelongDataCore.EditType.Equals(Type.EditType.Schematic))
            {
                if (this._netName != this.PreviewObject.SharedNetName && (this.ctlPreview.DataManager.BelongDataCore as IDataCore).NetNameLogic.CheckSameSigNetName(this.PreviewObject.ID, this.PreviewObject.SharedNetName))
                {
                    MessageDialog.Show(String_net.M_1056(this.PreviewObject.SharedNetName), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question);
                    return false;
                }

                break;
            }

            return base.DoOk();
        }

        public override bool CanExecuteOk
        {
            get
            {
                return this._signalWire.IsValidateObject();
            }
        }

        /// <summary>
        /// Disposes the preview control, wire and preview line, nulling each reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.ctlPreview.SafeDispose();
            this.ctlPreview = null;
            this._signalWire.SafeDispose();
            this._signalWire = null;
            this._previewObj.SafeDispose();
            this._previewObj = null;
        }

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
