/*
 * Defines the data for a simulated drag-and-drop: whether the drop is allowed, the effect kind,
 * the dragged and target nodes, their items, parent projects and project managers. It also defines
 * a drop consumer that sends drag enter, drag over and drop events to one shared routine,
 * DragOverOrDrop, with a flag set only for the real drop. A static converter turns a file editing
 * state into a visibility. A message handler re-applies storage settings.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls.Primitives;

using Renrano;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Type;
using Renrano.UI.Dialog._PartsObjects;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;

namespace Renrano.UI.Window
{
    public partial class ProjectQprojView : Grid, IDisposable, IProjectView
    {
        /// <summary>
        /// 初期シミュレート情報
        /// </summary>
        public class dragSimulation
        {
            /// <summary>
            /// ドロップの可否
            /// </summary>
            public bool ok;
            /// <summary>
            /// どの種類のドロップか
            /// </summary>
            public Utility.Wpf.DragIconAdorner.CustomEffects effects;
            /// <summary>
            /// ドラッグされたやつ
            /// クリックの時はきっとnull
            /// </summary>
            public ProjectNodeBase originalDragSource;
            /// <summary>
            /// ドロップされたやつ
            /// クリックの時はきっとnull
            /// </summary>
            public ProjectNodeBase originalDropSource;
            /// <summary>
            /// ドラッグするアイテム
            /// クリックの時はきっとnull
            /// </summary>
            public AbstractDataIdentifier drag = null;
            /// <summary>
            /// ドロップ先アイテム
            /// クリックの時はきっとnull
            /// </summary>
            public AbstractDataIdentifier drop = null;
            /// <summary>
            /// ドラッグするアイテムの親項目
            /// クリックの時はきっとnull
            /// </summary>
            public Project draggedProject = null;
            /// <summary>
            /// ドロップ先アイテムの親項目
            /// クリックの時はきっとnull
            /// </summary>
            public Project droppedProject = null;
            /// <summary>
            /// ドラッグするアイテムの親項目のマネージャ
            /// クリックの時はきっとnull
            /// </summary>
            public IProjectManager draggedProjectManager = null;
            /// <summary>
            /// ドロップ先アイテムの親項目のマネージャ
            /// クリックの時はきっとnull
            /// </summary>
            public IProjectManager droppedProjectManager = null;
        }

        /// <summary>
        /// ドロップ先がプロジットかどうか
        /// </summary>
        private partial class ProjectDropConsumer : DataConsumerBase, IDataConsumer
        {
            private ProjectQprojView owner;

            /// <summary>
            /// The base class gets a one-entry string array, taken from the string resources by its
            /// number.
            /// </summary>
            public ProjectDropConsumer(ProjectQprojView parent)
                : base(new string[] { StringResources.LookupString(746) })
            {
                owner = parent;
            }

            /// <summary>
            /// The value is a flag combination, so a caller tests each of OpenPcb, Create and Add
            /// separately. No other action is advertised.
            /// </summary>
            public override DataConsumerActions DataConsumerActions
            {
                get
                {
                    return DataConsumerActions.OpenPcb | DataConsumerActions.Create | DataConsumerActions.Add;
                }
            }

            /// <summary>
            /// Passing false lets DragOverOrDrop judge the drop and set feedback without carrying
            /// it out while the pointer only enters.
            /// </summary>
            public override void DropTarget_DragEnter(object sender, System.Windows.DragEventArgs e)
            {
                DragOverOrDrop(false, sender, e);
            }

            /// <summary>
            /// Passing false here too, so hovering never performs the drop. This event can repeat
            /// many times during one drag.
            /// </summary>
            public override void DropTarget_DragOver(object sender, System.Windows.DragEventArgs e)
            {
                DragOverOrDrop(false, sender, e);
            }

            /// <summary>
            /// This is the only call that passes true, so the drop is carried out once, when the
            /// user releases.
            /// </summary>
            public override void DropTarget_Drop(object sender, System.Windows.DragEventArgs e)
            {
                DragOverOrDrop(true, sender, e);
            }
        }

        /// <summary>
        /// A true parameter shows the element except when others are editing. A false parameter
        /// gives the inverse. For example, EditingOthers with true gives Collapsed, and with false
        /// gives Visible. Any other state with true gives Visible, and with false gives Collapsed.
        /// </summary>
        private static readonly IValueConverter EditingStateVisibilityConverter = new Utility.BindingConverter.FuncValueConverter<FileEditingState, bool, Visibility>((value, param) =>
        {
            if (param)
            {
                if (value == FileEditingState.EditingOthers)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
            else
            {
                if (value == FileEditingState.EditingOthers)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }, null);

        /// <summary>
        /// The message content is ignored; any storage setting update message makes
        /// _update_strage_setting run again.
        /// </summary>
        private void OnStorageSettingMessage(Dialog.SystemSetting.SettingPanel.StrageSettingPanel.UpdateStrageSettingMessage message)
        {
            this._update_strage_setting();
        }
    }
}
