/*
 * Batch trimming mode for FootPrint, PCB and Panel documents: it keeps the target type and
 * selection mode as strings in the current command type's mode setting, and builds the vertex
 * selection in the Environment from clicks using the Ctrl and Shift keys. MakeReady runs the base
 * reset and then installs a new ShapeSnap as the custom snap.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// 一括トリミングモード
    /// </summary>
    /// <remarks>一括トリミングモード</remarks>
    public class BatchTrimmingMode : AbstractDetailCommandMode
    {
        #region フィールド
        /// <summary>
        /// Set in the Constracted override, which the base constructor calls, so it is available
        /// before this class's constructor body runs.
        /// </summary>
        private IPCBDataCore _coreInfo;
        #endregion　フィールド

        #region コンストラクタ

        /// <summary>
        /// 一括トリミングモード
        /// </summary>
        /// <param name="parent">親</param>
        /// <remarks>一括トリミングモード</remarks>
        public BatchTrimmingMode(DetailCommandModeManager parent) : base(parent)
        {
        }

        #endregion コンストラクタ

        #region OverrideMethod

        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        internal override EditType[] TargetEditTypes
        {
            get
            {
                return new EditType[] { EditType.FootPrint, EditType.PCB, EditType.Panel };
            }
        }

        #endregion



        #region 公開プロパティ

        /// <summary>
        /// 詳細コマンド実行種類
        /// </summary>
        /// <remarks>詳細コマンド実行種類</remarks>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return PCBDetailCmdExecuteType.BATCH_TRIMMING; }
        }


        /// <summary>
        /// モードの説明
        /// </summary>
        /// <remarks>モードの説明</remarks>
        public override string State
        {
            get
            {
                return LanguageMessages.GetResource(LanguageMessages.Message.S一括トリミング);
            }
            set
            {
                base.State = value;
            }
        }

        public void SetSelectTargetType(SelectTrimmingTargetType type)
        {
            // The setting is found by the current command type; if it is not a
            // PCBEnvironmentModeBatchTrimmingMode, the setter returns without storing anything.
            var env = _coreInfo.Environment.GetModeSetting(_coreInfo.CommandManager.CurrentType) as PCBEnvironmentModeBatchTrimmingMode;
            if (env == null)
            {
                return;
            }
            env.SelectTargetType = type.ToString();
        }

        /// <summary>
        /// Returns null when the current mode setting is not a batch trimming one; otherwise it
        /// converts the stored string back with ToSelectTrimmingTargetType.
        /// </summary>
        public SelectTrimmingTargetType GetSelectTrimmingTargetType()
        {
            var env = _coreInfo.Environment.GetModeSetting(_coreInfo.CommandManager.CurrentType) as PCBEnvironmentModeBatchTrimmingMode;
            if (env == null)
            {
                return null;
            }
            return env.SelectTargetType.ToSelectTrimmingTargetType();
        }

        /// <summary>
        /// Stores the value through ToString, so GetSelectMode can only recover it when
        /// ToSelectModeType accepts that text.
        /// </summary>
        public void SetSelectMode(SelectModeType type)
        {
            var env = _coreInfo.Environment.GetModeSetting(_coreInfo.CommandManager.CurrentType) as PCBEnvironmentModeBatchTrimmingMode;
            if (env == null)
            {
                return;
            }
            env.SelectModeType = type.ToString();
        }

        /// <summary>
        /// Returns null under the same condition as GetSelectTrimmingTargetType.
        /// </summary>
        public SelectModeType GetSelectMode()
        {
            var env = _coreInfo.Environment.GetModeSetting(_coreInfo.CommandManager.CurrentType) as PCBEnvironmentModeBatchTrimmingMode;
            if (env == null)
            {
                return null;
            }
            return env.SelectModeType.ToSelectModeType();
        }

        /// <summary>
        /// 選択
        /// </summary>
        public void SelectedVertex(Data.PCB.Vertex selected_vertex)
        {
            // Ctrl is checked first, so Ctrl with Shift toggles: a vertex already selected is
            // removed and any other vertex is added.
            if (Utility.KeyState.Instance.IsControlKeyDown)
            {
                if (_coreInfo.Environment.SelectedVertices.Contains(selected_vertex))
                {
                    _coreInfo.Environment.SelectedVertices.Remove(selected_vertex);
                    return;
                }

                _coreInfo.Environment.SelectedVertices.Add(selected_vertex);
            }
            else if (Utility.KeyState.Instance.IsShiftKeyDown)
            {
                if (_coreInfo.Environment.SelectedVertices.Contains(selected_vertex))
                {
                    return;
                }

                _coreInfo.Environment.SelectedVertices.Add(selected_vertex);
            }
            else
            {
                // With no modifier, the vertex is added without checking whether it is already in
                // the list.
                _coreInfo.Environment.SelectedVertices.Add(selected_vertex);
            }
        }

        public void SelectedVertices(IEnumerable<Data.PCB.Vertex> selected_vertices)
        {
            // ToArray takes a snapshot first, so selected_vertices is not enumerated while
            // SelectedVertex changes SelectedVertices, even when the caller passes that same
            // collection.
            foreach (Data.PCB.Vertex vertex in selected_vertices.ToArray())
            {
                SelectedVertex(vertex);
            }
        }



        #endregion 公開プロパティ

        public override void MakeReady()
        {
            base.MakeReady();
            // Assigned after the base reset, so each MakeReady ends with a new ShapeSnap built on
            // the current LibraryManager.
            _coreInfo.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        protected override void Constracted()
        {
            base.Constracted();
            // The null-conditional leaves _coreInfo null when there is no parent; the base
            // Constracted has already used _parent by this point.
            _coreInfo = _parent?.LibraryManager;
        }
    }
}
