/*
 * Chooses which editing panel to show for the active solid drawing document and hosts it in a
 * content control. Init checks the document's scene controller and prefers the body dragger panel
 * over the tree panel. It disposes the previously hosted panel before replacing it, and collapses
 * this control when neither panel applies.
 */
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using System;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SolidPropertyControl.xaml の相互作用ロジック
    /// </summary>
    public partial class SolidPropertyControl : UserControl, IDisposable
    {
        /// <summary>
        /// Holds the hosted child panel, which is disposed when it is replaced and in Dispose.
        /// </summary>
        private IDisposable _current_control = null;
        public void Init(IRenranoWindow renrano_window)
        {
            // The as-cast yields null for a missing or non-solid document, which hides the
            // control.
            var document = renrano_window.GetActiveDocument() as ISolidDrawingDocument;
            if (document is null)
            {
                Visibility = System.Windows.Visibility.Collapsed;
                return;
            }

            var scene_controller = document.SolidDataCore?.SceneController;
            // This case is checked before the tree case, so a controller implementing both
            // interfaces gets the body editor panel.
            if(scene_controller is QualenixVisualize.Pcb3DAssembler.IPcb3dBodyDraggerControler)
            {
                Visibility = System.Windows.Visibility.Visible;
                _current_control?.Dispose();
                _content_control.Content = _current_control = new Pcb3dBodyEditorControl(renrano_window);
                return;
            }

            if(document?.SolidDataCore?.SceneController is QualenixVisualize.Pcb3DAssembler.IHasCDATree)
            {
                Visibility = System.Windows.Visibility.Visible;
                _current_control?.Dispose();
                _content_control.Content = _current_control = new CDATreeControl(document?.SolidDataCore);
                return;
            }

            Visibility = System.Windows.Visibility.Collapsed;
        }

        public SolidPropertyControl()
        {
            InitializeComponent();
            // The control stays hidden until Init finds a supported document.
            Visibility = System.Windows.Visibility.Collapsed;
        }

        public void Dispose()
        {
            _current_control?.Dispose();
        }
    }
}
