/*
 * Hosts the print preview for the superposed PCB view by passing every environment, object set,
 * color and opacity to a PrintPreviewViewModel that serves as its data context. The constructor
 * resets the view model's settings and switches off a fixed set of drawing options before the
 * window is shown, and disposing the window disposes the view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class PcbSuperpositionPreviewPrintDialog : RenranoWindow, IDisposable,
        IPcbSuperpositionPreviewPrintDialog
    {

        private readonly PrintPreviewViewModel _view_model;
        public PcbSuperpositionPreviewPrintDialog(
            PCBEnvironment target1_environment,
            PCBEnvironment target2_environment,
            PCBEnvironment diff_environment,
            PCBObjects target1_objects_source,
            PCBObjects target2_objects_source,
            PCBObjects diff_objects_source,
            uint target1_color, uint target2_color, uint overlap_color,
            double target1_opacity, double target2_opacity, double overlap_opacity)
        {
            this.InitializeComponent();

            this._view_model = new PrintPreviewViewModel(
                target1_environment,
                target2_environment,
                diff_environment,
                target1_objects_source,
                target2_objects_source,
                diff_objects_source,
                target1_color, target2_color, overlap_color,
                target1_opacity, target2_opacity, overlap_opacity);

            // Set right after the view model is built and before the settings changes below, so
            // the XAML bindings see these settings.
            base.DataContext = this._view_model;

            // ファブネットを含めると、並べて表示中のレイヤとの見た目の差異が生じるためOFF
            this._view_model.ResetSetting(null, false);

            // Turns off drills, pads, pad numbers, ratsnest, references, title, and no-mount and
            // variation marks, so none of these are drawn in the print.
            this._view_model.IsDrawDrill = false;
            this._view_model.IsDrawNoMountFootprint = false;
            this._view_model.IsDrawNoMountMark = false;
            this._view_model.IsDrawPad = false;
            this._view_model.IsDrawPadNo = false;
            this._view_model.IsDrawRats = false;
            this._view_model.IsDrawReference = false;
            this._view_model.IsDrawTitle = false;
            this._view_model.IsDrawVariationMark = false;
        }

        public void Dispose()
        {
            // ShowPrintDialog disposes the window through its using block after the modal dialog
            // closes, which releases the view model here.
            this._view_model.Dispose();
        }

        /// <summary>
        /// Forwards the interface member to the window's own DialogResult, so setting it through
        /// IDialog behaves exactly like setting it on the window.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }
    }
}
