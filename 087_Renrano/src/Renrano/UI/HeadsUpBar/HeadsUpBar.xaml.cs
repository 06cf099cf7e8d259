/*
 * A toolbar control that turns button clicks into named command strings and sends them through the
 * command manager of a drawing document. It also lets the user show or hide each button.
 * Initialize stores the document that every click handler later casts and uses, so it must run
 * before any button is clicked. The zoom buttons read the document's current scale and send a
 * command that carries the new value. Check boxes in the customize panel are matched to buttons by
 * name and switch those buttons' visibility.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Renrano.UI.Document;
using Reactive.Bindings;
using Renrano.UI.Document.SCHDocuments;
using Renrano.UI.Document.PCBDocuments;
using System.Windows.Controls.Primitives;

namespace Renrano.UI.HeadsUpBar
{
    /// <summary>
    /// HeadsUpBar.xaml の相互作用ロジック
    /// </summary>
#pragma warning disable CS0436 // 型がインポートされた型と競合しています
    public partial class HeadsUpBar : UserControl
#pragma warning restore CS0436 // 型がインポートされた型と競合しています
    {
        /// <summary>
        /// Null until Initialize runs; every handler dereferences it, so a click before then
        /// throws.
        /// </summary>
        AbstractDrawingDocument document;
        public HeadsUpBar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces any earlier document, so later clicks go only to the newest one.
        /// </summary>
        public void Initialize(AbstractDrawingDocument doc)
        {
            document = doc;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the stored document is not an
        /// AbstractDrawingSchTestBase; every command handler below shares this precondition.
        /// </summary>
        private void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("schematicSelect");
        }

        private void UndoButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("undo");
        }

        private void RedoButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("redo");
        }

        private void FitButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("schematicFit");
        }

        private void ScaleUp_Click(object sender, RoutedEventArgs e)
        {
            // The document's stored display scale is converted through the utility before
            // multiplying, so the factor applies to that converted value rather than to
            // DocConfig.Scale itself. This cast also requires the document to be an
            // AbstractSchTestDocument.
            double currentScale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(((AbstractSchTestDocument)document).DocConfig.Scale);
            // Zooms in by a fixed factor, so a current scale of 2 becomes 2.6. The value goes into
            // the command through the default ToString, which follows the current culture.
            double scaleAfterChange = currentScale * 1.3;
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("courseschematicScale(" + scaleAfterChange.ToString() + ")");
        }

        private void ScaleDown_Click(object sender, RoutedEventArgs e)
        {
            double currentScale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(((AbstractSchTestDocument)document).DocConfig.Scale);
            // Dividing by the same factor undoes one zoom in: 2.6 becomes 2, and 2 becomes about
            // 1.538.
            double scaleAfterChange = currentScale / 1.3;
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("courseschematicScale(" + scaleAfterChange.ToString() + ")");
        }

        private void MoveButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("schematicMove");
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("courseschematicDelete");
        }

        private void AllSelectButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("schematicSelectAll");
        }

        private void CutButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("sch_cut");
        }

        private void CopyButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("sch_Copy");
        }

        private void PasteButton_Click(object sender, RoutedEventArgs e)
        {
            ((AbstractDrawingSchTestBase)document).CommandManager.Send("sch_paste");
        }

        private void CustomizeButton_Click(object sender, RoutedEventArgs e)
        {
            // Only opens the panel; nothing in this class sets IsOpen back to false.
            Customaize.IsOpen = true;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The cast gives null for a sender that is not a CheckBox, and the Name read below
            // would then throw.
            var cb = sender as CheckBox;
            // Matching uses the exact check box name; a name not listed here leaves every button
            // unchanged.
            if(cb.Name == "Check_Redo")
            {
                SetVisible(RedoButton, cb.IsChecked);
            }else if(cb.Name == "Check_Undo")
            {
                SetVisible(UndoButton, cb.IsChecked);
            }else if(cb.Name == "Check_Fit")
            {
                SetVisible(FitButton, cb.IsChecked);
            }else if(cb.Name == "Check_ZoomIn")
            {
                SetVisible(ScaleUp, cb.IsChecked);
            }else if (cb.Name == "Check_ZoomOut")
            {
                SetVisible(ScaleDown, cb.IsChecked);
            }else if (cb.Name == "Check_Select")
            {
                SetVisible(SelectButton, cb.IsChecked);
            }else if (cb.Name == "Check_Move")
            {
                SetVisible(MoveButton, cb.IsChecked);
            }else if (cb.Name == "Check_Delete")
            {
                SetVisible(DeleteButton, cb.IsChecked);
            }else if (cb.Name == "Check_AllSelect")
            {
                SetVisible(AllSelectButton, cb.IsChecked);
            }else if(cb.Name == "Check_Cut"){
                SetVisible(CutButton, cb.IsChecked);
            }
            else if(cb.Name == "Check_Copy"){
                SetVisible(CopyButton, cb.IsChecked);
            }        
            else if(cb.Name == "Check_Paste"){
                SetVisible(PasteButton, cb.IsChecked);
            }
        }
        /// <summary>
        /// Treats an IsChecked of false or null the same way, so an indeterminate check box hides
        /// its button.
        /// </summary>
        private void SetVisible(Button btn, bool? isVisible)
        {
            if(isVisible == true)
            {
                btn.Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsed rather than Hidden, so the hidden button also gives up its layout
                // space.
                btn.Visibility = Visibility.Collapsed;
            }
        }
    }
}
