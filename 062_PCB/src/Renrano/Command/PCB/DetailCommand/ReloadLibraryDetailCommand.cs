/*
 * Reloads one placed footprint from its library by running core commands against it.
 * ReloadLibraryDetailCommand builds a footprint updater, an attribute updater, or both, depending
 * on the TargetsOption flags. It exposes BeginMemorizing and one entry point per updater, and an
 * entry point does nothing when its updater was not built. ProcessUpdateAttribute rewrites
 * attributes, system flags, name, revision and workspace data from an InfoForUpdateAttribute.
 * ProcessUpdateFootprint reassigns the top and bottom footprints; then, if an after-path exists,
 * it replaces inner objects, 3D bodies, attributes, revisions and workspace data from an
 * InfoForUpdateFootPrint. Both info objects are built in the constructors, before any update runs.
 */
using ReloadLibraryCommand = Renrano.Command.PCB.Operation.ReloadLibraryCommand;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.Operation;

using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Core;
using Renrano.Type;
using System;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// ラ?ブラリ再読み込みのコマンド
    /// </summary>
    public class ReloadLibraryDetailCommand
    {
        private IPCBDataCore core;
        /// <summary>
        /// The same footprint instance goes to both updaters and to BeginMemorizing, so all of them
        /// act on one object.
        /// </summary>
        private FootPrint before;
        private ProcessUpdateAttribute processUpdateAttribute;
        /// <summary>
        /// Each updater stays null when its option flag is off; the ?.Execute calls below rely on
        /// that to do nothing.
        /// </summary>
        private ProcessUpdateFootprint processUpdateFootprint;

        /// <summary>
        /// パラメータを指定し、インスタンスを初期化する
        /// Initializes a new instance of the <see cref="ReloadLibraryDetailCommand"/> class.
        /// </summary>
        /// <param name="core">プログラム全体のデ?タ?リ</param>
        /// <param name="library">ラ?ブラリ</param>
        /// <param name="before">フットプリント</param>
        /// <param name="after">更新後のフットプリント</param>
        /// <param name="option">オプション</param>
        public ReloadLibraryDetailCommand(IPCBDataCore core, Library library, FootPrint before, FootPrint after, ReloadLibraryCommand.TargetsOption option)
        {
            this.core = core;
            this.before = before;

            // Both flags may be set together, and the caller then picks the order by which entry
            // points it calls.
            if (option.IsUpdateFootprint)
            {
                this.processUpdateFootprint = new ProcessUpdateFootprint(core, before, after, library, option);
            }

            if (option.IsUpdateAttribute)
            {
                this.processUpdateAttribute = new ProcessUpdateAttribute(core, before, library, option);
            }
        }

        /// <summary>
        /// 履?のインスタンスにある情?を保存する
        /// </summary>
        public void BeginMemorizing() => before.BeginMemorizing(core, core.History, false);

        /// <summary>
        /// フットプリントの更新処理
        /// </summary>
        public void ProcessUpdateFootPrint() => processUpdateFootprint?.Execute();

        /// <summary>
        /// 属性の更新処理
        /// </summary>
        public void ProcessUpdateAttribute() => processUpdateAttribute?.Execute();
    }

    /// <summary>
    /// 属性の更新処理のクラス
    /// </summary>
    public class ProcessUpdateAttribute
    {
        private IPCBDataCore core;
        private FootPrint beforeFootPrint;
        /// <summary>
        /// Built once in the constructor from the footprint before any change; Execute only reads
        /// it.
        /// </summary>
        private InfoForUpdateAttribute infoForUpdateAttribute;

        /// <summary>
        /// パラメータを指定し、インスタンスを初期化する
        /// </summary>
        /// <param name="core">プログラム全体のデ?タ?リ</param>
        /// <param name="before">フットプリント</param>
        /// <param name="library">ラ?ブラリ</param>
        /// <param name="option">オプション</param>
        public ProcessUpdateAttribute(IPCBDataCore core, FootPrint before, Library library, ReloadLibraryCommand.TargetsOption option)
        {
            this.core = core;
            this.beforeFootPrint = before;
            this.infoForUpdateAttribute = new InfoForUpdateAttribute(before, library, option);
        }

        /// <summary>
        /// 属性の更新処理を実行する
        /// </summary>
        public void Execute()
        {
            // A footprint with an empty library path is skipped entirely, so none of the steps
            // below touch it.
            if (this.beforeFootPrint.LibraryPath.IsEmpty())
            {
                return;
            }

            this.UpdateOfFileName();
            this.UpdateOfAttributeText();
            this.UpdateOfAttribute();
            this.UpdateOfLibraryInfo();
            // The new library path is written only after all four update steps have run.
            this.beforeFootPrint.LibraryPath = this.infoForUpdateAttribute.LibraryPath;
        }

        /// <summary>
        /// ファイル名の更新処理
        /// </summary>
        private void UpdateOfFileName()
        {
            // qid identifies the footprint's current file; attributes tied to it come from the
            // placed footprint, not from the library data.
            var qid = Exception_.PathToQID(beforeFootPrint.Path);
            // Materialised into an array before ClearAttributes runs, so this set is fixed before
            // the footprint's attributes are cleared.
            var currentAttributes = beforeFootPrint.GetAttributesFromQID(qid).ToArray();

            this.core.CommandManager.Commands.ClearAttributes.Exucecute(this.beforeFootPrint.ID);

            foreach (var y in this.infoForUpdateAttribute.Attributes)
            {
                // Library attributes for the current qid are skipped because the saved current
                // ones are re-added next; for example, with library QIDs A and B and current file
                // B, A comes from the library and B from the placed footprint.
                if (y.QID != qid)
                {
                    core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(beforeFootPrint.ID, y.Name, y.Value, y.Visible, y.QID);
                }
            }

            foreach (var y in currentAttributes)
            {
                core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(beforeFootPrint.ID, y.Name, y.Value, y.Visible, y.QID);
            }

            // Each known system key sets the matching boolean property on the footprint; a key
            // with no case here is ignored.
            foreach (var x in infoForUpdateAttribute.SystemAttributes)
            {
                switch (x.Key)
                {
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_EXPORT_NET:
                        beforeFootPrint.IsExportNetlist = x.Value;
                        break;
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_EXPORT_BOM:
                        beforeFootPrint.IsExportBom = x.Value;
                        break;
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_UN_ANNOTATE_REFERENCE:
                        beforeFootPrint.IsUnAnnotateReference = x.Value;
                        break;
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_LOCKED:
                        beforeFootPrint.IsLocked = x.Value;
                        break;
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_VISIBLE_SILK:
                        beforeFootPrint.VisibleSilk = x.Value;
                        break;
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_USE_BOTTOM_FOOTPRINT:
                        beforeFootPrint.UseBottomFootprint = x.Value;
                        break;
                    case NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_OUTPUT_BOM:
                        beforeFootPrint.IsOutputBom = x.Value;
                        break;
                }
            }

            // After the attributes are rebuilt, the footprint name follows the library name.
            beforeFootPrint.Name = infoForUpdateAttribute.LibraryName;
        }

        /// <summary>
        /// 属性文字の更新処理
        /// </summary>
        private void UpdateOfAttributeText()
        {
            // When no attribute texts were kept there is nothing to restore.
            if (infoForUpdateAttribute.KeepAttributeTexts.IsEmpty())
            {
                return;
            }

            foreach (var x in infoForUpdateAttribute.KeepAttributeTexts)
            {
                // Only visibility is copied back, and only for attributes the footprint still has;
                // any it lacks are skipped.
                var target = beforeFootPrint.GetSymbolHasAttribute(x.SharedAttribute);
                if (target != null)
                {
                    target.Visible = x.Visible;
                }
            }
        }

        /// <summary>
        /// バ?ジョンの更新処理
        /// </summary>
        private void UpdateOfAttribute()
        {
            beforeFootPrint.LibraryRevision.ShallowCopy(infoForUpdateAttribute.LibraryRevision);
        }

        /// <summary>
        /// バ?ジョンの更新処理
        /// </summary>
        private void UpdateOfLibraryInfo()
        {
            // A fresh workspace is filled from the library data and passed to
            // UpdateLibraryRevision, so the footprint's existing CcmWorkspace object is updated
            // rather than replaced.
            var libraryWorkspace = new Renrano.Data.Ccm2Workspace();
            libraryWorkspace.Update(infoForUpdateAttribute.Ccm2Workspace);
            beforeFootPrint.CcmWorkspace.UpdateLibraryRevision(libraryWorkspace);
        }
    }

    /// <summary>
    /// フットプリントの更新処理のクラス
    /// </summary>
    public class ProcessUpdateFootprint
    {
        private IPCBDataCore core;
        private FootPrint beforeFootPrint;
        private ReloadLibraryCommand.TargetsOption option;
        /// <summary>
        /// Kept because UpdateAttribute checks IsKeepAttributeText.
        /// </summary>
        private InfoForUpdateFootPrint infoForUpdateFootPrint;

        /// <summary>
        /// パラメータを指定し、インスタンスを初期化する
        /// </summary>
        /// <param name="core">プログラム全体のデ?タ?リ</param>
        /// <param name="before">フットプリント</param>
        /// <param name="after">更新後のフットプリント</param>
        /// <param name="library">ラ?ブラリ</param>
        /// <param name="option">オプション</param>
        public ProcessUpdateFootprint(IPCBDataCore core, FootPrint before, FootPrint after, Library library, ReloadLibraryCommand.TargetsOption option)
        {
            this.core = core;
            this.beforeFootPrint = before;
            this.option = option;
            this.infoForUpdateFootPrint = new InfoForUpdateFootPrint(before, after, library, option);
        }

        /// <summary>
        /// フットプリントの更新処理を行う
        /// </summary>
        public void Execute()
        {
            // Stops only when the footprint has a library path but the update data has none.
            if (this.IsUpdateFootprint() == false)
            {
                return;
            }

            this.UpdateAssignedFoot();

            // Without an after-path only the assigned-footprint lists are refreshed; every later
            // step needs the new path.
            if (this.IsUpdatePathAF() == false)
            {
                return;
            }

            // Order matters: UpdatePathAF sets Path before UpdateAttribute derives its qid from
            // it.
            this.UpdatePathAF();
            this.UpdateVisualElement();
            this.UpdateAttribute();
            this.UpdateLibraryRevision();
            this.UpdateCCM2Workspace();
        }

        /// <summary>
        /// フットプリントを更新するか確認する
        /// </summary>
        /// <returns>なら、<c>true</c> ; それ以外の場合は、<c>false</c></returns>
        private bool IsUpdateFootprint()
        {
            // A footprint with no library path always passes, even if the update data has none
            // either; UpdateAssignedFoot then returns early on its own null check.
            if (beforeFootPrint.LibraryPath == null)
            {
                return true;
            }

            return this.infoForUpdateFootPrint.LibraryPath != null;
        }

        /// <summary>
        /// フットプリントパスを更新するか確認する
        /// </summary>
        private bool IsUpdatePathAF()
        {
            return this.infoForUpdateFootPrint.AfterFootPath != null;
        }

        /// <summary>
        /// 代入したフットプリント
        /// </summary>
        private void UpdateAssignedFoot()
        {
            // Without a library path in the update data, the assigned lists are left as they are.
            if (this.infoForUpdateFootPrint.LibraryPath == null)
            {
                return;
            }

            // The boolean picks the side: true goes with TopFootprints and false with
            // BottomFootprints, so each side is cleared and refilled on its own.
            this.core.CommandManager.Commands.ClearAssignedFootprint.Exucecute(this.beforeFootPrint.ID, true);
            foreach (var x in this.infoForUpdateFootPrint.TopFootprints)
            {
                this.core.CommandManager.Commands.AddAssignedFootPrint.Exucecute(this.beforeFootPrint.ID, x.Path, x.SerializedName, true);
                // Each newly assigned footprint may need attributes restored from the pre-update
                // set.
                this.AddMissingAttributes(x.Path, beforeFootPrint);
            }

            this.core.CommandManager.Commands.ClearAssignedFootprint.Exucecute(this.beforeFootPrint.ID, false);
            foreach (var x in this.infoForUpdateFootPrint.BottomFootprints)
            {
                this.core.CommandManager.Commands.AddAssignedFootPrint.Exucecute(this.beforeFootPrint.ID, x.Path, x.SerializedName, false);
                this.AddMissingAttributes(x.Path, beforeFootPrint);
            }

            // The bottom-footprint flag from the update data is stored as a string attribute
            // value.
            this.core.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(
                beforeFootPrint.ID,
                DefinitionedAttribute.UseBottomFootprint.ToString(),
                this.infoForUpdateFootPrint.UseBottomFootprint.ToString());
        }

        /// <summary>
        /// 足りない属性の追加
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="x">フットプリントのパス</param>
        private void AddMissingAttributes(Path path, FootPrint x)
        {
            var body = Parts.LoadPcbBodyToPlace(path, null);
            // Attributes are restored only when LoadPcbBodyToPlace returns null for this path;
            // when a body loads, nothing is added here.
            if (body == null)
            {
                var qid = path.ToQID();
                // Only pre-update attributes whose QID equals this path's QID are converted, and
                // the deferred query runs inside the call below.
                var attributeInfo = this.infoForUpdateFootPrint.BeforeAttributes.Where(p => p.QID == qid).Select(p => new AttributeInfoFunctions().CreateAttributeInfo(p));
                x.AddMissingAttributesFromAttributeInfos(qid, attributeInfo, null);
            }
        }

        /// <summary>
        /// フットプリントパスの更新
        /// </summary>
        private void UpdatePathAF()
        {
            // LibraryPath is overwritten only when the update data has one, while Path and both
            // active paths are always set.
            if (this.infoForUpdateFootPrint.LibraryPath != null)
            {
                this.beforeFootPrint.LibraryPath = this.infoForUpdateFootPrint.LibraryPath;
            }

            // AfterFootPath is non-null here because Execute checked IsUpdatePathAF first.
            this.beforeFootPrint.Path = this.infoForUpdateFootPrint.AfterFootPath;
            this.beforeFootPrint.TopFootprints.SetActivePath(this.infoForUpdateFootPrint.TopActivePath);
            this.beforeFootPrint.BottomFootprints.SetActivePath(this.infoForUpdateFootPrint.BottomActivePath);
        }

        /// <summary>
        /// ビジュアルエ?メントの更新
        /// </summary>
        private void UpdateVisualElement()
        {
            // 配?した要素を削除する
            this.core.CommandManager.Commands.DeleteObjects.Exucecute(
                false,
                false,
                beforeFootPrint.SharedInnerObjects.Keys.ToArray());

            // 内部オブジェクトを更新する
            var objs = this.infoForUpdateFootPrint.InnerObjects;
            // The old shared inner objects have just been deleted, and each new inner object is
            // now fixed onto the footprint by its ID.
            foreach (var obj in objs)
            {
                FixTempObjectsCommand.Instance.FixObject(core, this.beforeFootPrint.ID, obj);
            }

            // 3D bodies are replaced as a whole, not merged with the existing ones.
            beforeFootPrint.Body3Ds.Clear();
            beforeFootPrint.Body3Ds.AddRange(this.infoForUpdateFootPrint.Body3Ds);
        }

        /// <summary>
        /// 属性の更新
        /// </summary>
        private void UpdateAttribute()
        {
            // A library footprint keeps its other attributes and patches only those for the
            // current qid; any other footprint is cleared and rebuilt from one combined list.
            if (beforeFootPrint.IsLibrary)
            {
                // Common attributes with an empty QID from before the update are re-added first.
                this.RestoreBeforeAttributes();

                // Unless attribute text is kept, the reference is re-added as a common attribute
                // with its pre-update value.
                if (this.option.IsKeepAttributeText == false)
                {
                    this.core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(beforeFootPrint.ID, DefinitionedAttribute.Reference.ToString(), this.infoForUpdateFootPrint.BeforeReference, true, string.Empty);
                }

                // qid comes from the new Path that UpdatePathAF set.
                var qid = Exception_.PathToQID(beforeFootPrint.Path);
                var attributes = beforeFootPrint.GetAttributesFromQID(qid).ToArray();
                // An attribute under the current qid is removed when the new active set has none
                // with the same Name and QID.
                for (var i = 0; i < attributes.Length; i++)
                {
                    var attribute = attributes[i];
                    if (this.infoForUpdateFootPrint.AfterActiveAttributes.Any(p => p.Name == attribute.Name && p.QID == attribute.QID) == false)
                    {
                        this.core.CommandManager.Commands.RemoveFootPrintHasAttribute.Exucecute(beforeFootPrint.ID, attribute.Name, attribute.QID);
                    }
                }

                // Only active attributes for the current qid are added; each takes the footprint's
                // existing name when one matches by view name.
                foreach (var x in this.infoForUpdateFootPrint.AfterActiveAttributes)
                {
                    if (x.QID == qid)
                    {
                        var fpHasAttribute = beforeFootPrint.GetSymbolHasAttributeByViewName(DefinitionedAttribute.ToViewName(x.Name));
                        if (fpHasAttribute != null)
                        {
                            x.Name = fpHasAttribute.Name;
                        }
                        this.core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(
                            beforeFootPrint.ID,
                            x.Name,
                            x.Value,
                            x.Visible,
                            x.QID);
                    }
                }
            }
            else
            {
                // These adds happen before the footprint's null-QID attributes are read below, so
                // they flow into the rebuilt list even though ClearAttributes runs later.
                if (this.option.IsKeepAttributeText == false)
                {
                    this.core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(beforeFootPrint.ID, DefinitionedAttribute.Reference.ToString(), this.infoForUpdateFootPrint.BeforeReference, true, string.Empty);
                }
                else
                {
                    this.RestoreBeforeAttributes();
                }

                var qid = Exception_.PathToQID(beforeFootPrint.Path);
                var attributeInfoList = new List<AttributeInfo>();

                // Collected before ClearAttributes wipes the footprint, including anything just
                // re-added above.
                attributeInfoList.AddRange(beforeFootPrint.GetAttributesFromQID(null).Select(p => new AttributeInfoFunctions().CreateAttributeInfo(p)));

                // The query is deferred, so each of the two loops below creates fresh
                // AttributeInfo objects before cloning them.
                var activeAttributeInfos = this.infoForUpdateFootPrint.AfterActiveAttributes.Select(p => new AttributeInfoFunctions().CreateAttributeInfo(p));

                // Each active attribute is added twice, once as common with an empty QID and once
                // under the current qid; for example, two active attributes add four entries after
                // the existing ones.
                foreach (var info in activeAttributeInfos)
                {
                    var clone = info.Clone();
                    clone.QID = string.Empty;
                    attributeInfoList.Add(clone);
                }

                foreach (var info in activeAttributeInfos)
                {
                    var clone = info.Clone();
                    clone.QID = (string)qid;
                    attributeInfoList.Add(clone);
                }

                // The footprint is cleared only after the list is complete, then refilled in list
                // order.
                this.core.CommandManager.Commands.ClearAttributes.Exucecute(beforeFootPrint.ID);

                foreach (var x in attributeInfoList)
                {
                    // When the footprint has an attribute with the same view name, its stored Name
                    // is used, so the add goes to that attribute.
                    var p = beforeFootPrint.GetSymbolHasAttributeByViewName(DefinitionedAttribute.ToViewName(x.Name));
                    if (p != null)
                    {
                        x.Name = p.Name;
                    }

                    this.core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(
                                    beforeFootPrint.ID,
                                    x.Name,
                                    x.Value,
                                    x.Visible,
                                    x.QID);
                }
            }
        }

        /// <summary>
        /// 更新前の共通属性を戻す
        /// </summary>
        private void RestoreBeforeAttributes()
        {
            // Only common attributes with an empty QID are restored, and QID-specific ones are
            // skipped.
            foreach (var x in this.infoForUpdateFootPrint.BeforeAttributes)
            {
                if (x.QID.IsEmpty() == false)
                {
                    continue;
                }

                // A match by view name rewrites x.Name inside BeforeAttributes itself, so later
                // reads of that list see the mapped name.
                var fpHasAttribute = beforeFootPrint.GetSymbolHasAttributeByViewName(DefinitionedAttribute.ToViewName(x.Name), x.QID);
                if (fpHasAttribute != null)
                {
                    x.Name = fpHasAttribute.Name;
                }

                this.core.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(
                    beforeFootPrint.ID,
                    x.Name,
                    x.Value,
                    x.Visible,
                    x.QID);
            }
        }

        /// <summary>
        /// ラ?ブラリ?情?を更新
        /// </summary>
        private void UpdateLibraryRevision()
        {
            // Both the library and footprint revisions are taken from the update data.
            beforeFootPrint.LibraryRevision.ShallowCopy(this.infoForUpdateFootPrint.LibraryRevision);
            beforeFootPrint.FootprintRevision.ShallowCopy(this.infoForUpdateFootPrint.FootprintRevision);
        }

        /// <summary>
        /// ラ?ブラリ?情?を更新
        /// </summary>
        private void UpdateCCM2Workspace()
        {
            // Unlike the attribute updater, this replaces the workspace object with a new one
            // before filling it.
            beforeFootPrint.CcmWorkspace = new Ccm2Workspace();
            beforeFootPrint.CcmWorkspace.Update(this.infoForUpdateFootPrint.Ccm2Workspace, false);
        }
    }
}
