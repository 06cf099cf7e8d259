/*
 * A DockSplitter variant that uses a 28-pixel minimum and treats the limit differently. A drag
 * step that would push either definition below the minimum is dropped whole rather than clamped.
 * Example: back 100 and front 40 with a delta of 20 would leave the front at 20, so nothing
 * changes.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    /// <summary>
    /// Resizes Grid that have DocumentContainerControl.
    /// </summary>
    public class DocumentDockSplitter : DockSplitter
    {
        /// <summary>
        /// Initialize static fields.
        /// </summary>
        static DocumentDockSplitter()
        {
            DefaultStyleKeyProperty.RegisterRenranoResources(typeof(DocumentDockSplitter));
        }

        /// <summary>
        /// The rest matches the base version. Other star definitions are pinned to their actual
        /// sizes so only the dragged pair changes proportion.
        /// </summary>
        protected override void DragMove(double length)
        {
            var actualLengthOfDefinitionBack = GetActualLength(resizeInfo.definitionBack);
            var actualLengthOfDefinitionFront = GetActualLength(resizeInfo.definitionFront);

            var defLength1 = actualLengthOfDefinitionBack + length;
            var defLength2 = actualLengthOfDefinitionFront - length;
            int MinLength = 28;
            if (defLength1 < MinLength || defLength2 < MinLength)
            {
                return;
            }

            IEnumerable definitions = orientation == Orientation.Horizontal ? (IEnumerable)TargetGrid.RowDefinitions : TargetGrid.ColumnDefinitions;
            foreach (DefinitionBase def in definitions)
            {
                if (def == resizeInfo.definitionBack)
                {
                    SetGridLength(resizeInfo.definitionBack, defLength1);
                    continue;
                }

                if (def == resizeInfo.definitionFront)
                {
                    SetGridLength(resizeInfo.definitionFront, defLength2);
                    continue;
                }

                if (IsStar(def))
                {
                    SetGridLength(def, GetActualLength(def));
                }
            }
        }
    }
}
