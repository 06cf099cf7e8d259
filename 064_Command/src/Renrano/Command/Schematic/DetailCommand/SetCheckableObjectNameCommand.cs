/*
 * Renames checkable objects, either one by ID or every selected CheckBox at once, then refreshes
 * the view. The bulk overload first renames the checkboxes outside the in-frame ID set. It then
 * marks the window dirty and renames the in-frame ones inside a NoneEntryCommand section, all
 * within one sheet multi-entry section. The single-object overload checks that the object exists,
 * that it is checkable and that the name is allowed, and only then starts history recording and
 * sets the name.
 */
namespace Renrano.Command.Schematic.DetailCommand
{
    using Renrano.Command.Helper;
    using Renrano.Data;
    using Renrano.Data.Extension;
    using Renrano.Data.Manager;
    using Renrano.Interface.Manager;
    using Renrano.Utility.Type;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SetCheckableObjectNameCommand
    {
        /// <summary>
        /// コマンド実行
        /// </summary>
        public OperationResult Execute(IDataCore window, string value)
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // Selected checkboxes whose IDs are in this set are not renamed in the first loop;
                // they are collected for the second pass below.
                var ids = window.CreateIdsetInFrameObject();
                var executedIds = new List<int>();

                // CheckBox（振られた名前）の選択図形ID
                var ids_checkbox = window.TempDataManager.SelectedObjects.Objects.Where(a => a is CheckBox).Select(a => a.ID);

                foreach (var id in ids_checkbox)
                {
                    if (ids.Contains(id))
                    {
                        executedIds.Add(id);
                        continue;
                    }

                    this.Execute(window, id, value);
                }

                // IsDirty is set only when at least one selected checkbox was in the frame set,
                // and it is set before those renames run.
                if (0 < executedIds.Count)
                {
                    window.IsDirty = true;

                    using (window.CreateSection_NoneEntryCommand())
                    {
                        foreach (var id in executedIds)
                        {
                            this.Execute(window, id, value);
                        }
                    }
                }
            }

            // 画面を更新する
            ViewRefreshCommand.GetInstance().Execute(window);

            // Succeeded is returned whatever the individual results were, including when no
            // CheckBox is selected.
            return OperationResult.Succeeded;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        public OperationResult Execute(IDataCore window, int id, string value)
        {
            // そもそもオブジェクトが存在しない
            if (!window.DataManager.AllObjectsContainsKey(id))
            {
                // A missing ID, like a non-checkable object below, returns Failed without touching
                // history.
                return OperationResult.Failed;
            }

            var obj = window.DataManager.AllObjectsGetObject(id);
            var cobj = obj as CheckableObject;

            // そもそもCheckableObjectでない
            if (cobj == null)
            {
                return OperationResult.Failed;
            }

            // 名前が同じ -> 何もしない
            if (value == cobj.Name)
            {
                // An unchanged name returns Succeeded before CanSetNameTo is checked, so no
                // history entry is started.
                return OperationResult.Succeeded;
            }

            // CheckBoxの名前設定で変わらない場合、処理は行わない
            if (!cobj.CanSetNameTo(value))
            {
                // Here a false result from CanSetNameTo stops the rename and returns Failed.
                return OperationResult.Failed;
            }

            //---undo/redo用に記録
            obj.BeginMemorizing(window, window.History);

            // The name changes only after BeginMemorizing has started recording, so the previous
            // name is the state that history holds for undo.
            cobj.TrySetName(value);

            // 画面を更新する
            ViewRefreshCommand.GetInstance().Execute(window);

            return OperationResult.Succeeded;
        }
    }
}
