/*
 * Defines the pieces a batch export item refers to: a shared layer stack and directory list, the
 * sheet an export targets, and a wrapper for the file type. BatchExportAssignSheet.Create turns a
 * sheet ID into an object. It maps five fixed identifiers to non-real-entity sheets and any other
 * non-empty ID to a real sheet, whose display name comes from a provider attached later. Equality
 * and hash codes for both sheet kinds go through the same two static helpers, so a real sheet and
 * a fixed sheet compare equal exactly when their IDs match.
 */
using System;
using System.Linq;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

namespace Renrano.Data.Force
{
    public class BatchCommonSettingItem : IPrototype<BatchCommonSettingItem>
    {
        public LayerStackModel LayerSetting { get; set; }
        public IDirectoryNode[] Directories { get; set; }


        #region Constructor

        /// <summary>
        /// A new item starts with a two-layer default stack and an empty directory array rather
        /// than nulls.
        /// </summary>
        public BatchCommonSettingItem()
        {
            var layer_stack = new LayerStack();
            layer_stack.SetDefaultLayers(2);
            LayerSetting = LayerStack.CreateLayerStackModel(layer_stack);
            Directories = new IDirectoryNode[0];
        }
        public BatchCommonSettingItem(
            LayerStackModel layer_setting, 
            System.Collections.Generic.IEnumerable<IDirectoryNode> nodes
            )
        {
            LayerSetting = layer_setting;
            Directories = nodes.ToArray();
        }

        #endregion

        /// <summary>
        /// Only the layer stack is deep-cloned. The constructor's ToArray gives the clone its own
        /// array, but the directory nodes in it are the same instances.
        /// </summary>
        public BatchCommonSettingItem ClonePrototype()
        {
            return new BatchCommonSettingItem(
                this.LayerSetting.DeepClone(),
                this.Directories
                );
        }
    }

    public class BatchExportAssignSheet : IAssignSheet
    {
        readonly string _id;
        public string ID => this._id;
        public bool IsRealEntity => true;

        #region Static

        /// <summary>
        /// Create("AllPcbs") returns a BatchExportAssignSheetAllPcbs, and Create("Sheet7") returns
        /// a real sheet with ID "Sheet7". An ID that IsEmpty reports as empty returns null.
        /// </summary>
        public static IAssignSheet Create(string id)
        {
            switch (id)
            {
                case BatchExportAssignSheetAllSchematics.IDENTIFIER:
                    return new BatchExportAssignSheetAllSchematics();
                case BatchExportAssignSheetAllPcbs.IDENTIFIER:
                    return new BatchExportAssignSheetAllPcbs();
                case BatchExportAssignSheetFirstPcb.IDENTIFIER:
                    return new BatchExportAssignSheetFirstPcb();
                case BatchExportAssignSheetFirstPanel.IDENTIFIER:
                    return new BatchExportAssignSheetFirstPanel();
                case BatchExportAssignSheetAllPanels.IDENTIFIER:
                    return new BatchExportAssignSheetAllPanels();
                default:
                    if (id.IsEmpty()) return null;
                    else return new BatchExportAssignSheet(id);
            }
        }

        #endregion

        #region Instance

        #region Provider system
        /// <summary>
        /// Set by MaterializeSeetName; until then ToString falls back to the not-found message
        /// built from the ID.
        /// </summary>
        Interface.IAssignSheetNameProvider _provider;
        public void MaterializeSeetName(Interface.IAssignSheetNameProvider provider)
        {
            _provider = provider;
        }
        #endregion

        public BatchExportAssignSheet(string id)
        {
            this._id = id;
        }
        public BatchExportAssignSheet() { }
        /// <summary>
        /// An empty ID prints as an empty string. Otherwise the provider's name is used, and if
        /// there is no provider or it returns null, a localized not-found message containing the ID
        /// is used.
        /// </summary>
        public override string ToString()
        {
            if (this.ID.IsEmpty()) return string.Empty;
            return this._provider?.GetSheetName(this) ?? Renrano_.Message(LM.String.Str_NotFoundAndName,this.ID);
        }
        public override int GetHashCode()
        {
            return GetAssignSheetHashCode(this);
        }
        public override bool Equals(object obj)
        {
            return EqualsAssignSheet(obj as IAssignSheet, this);
        }
        #endregion


        #region Static - EqualityWatcher
        /// <summary>
        /// A null sheet hashes to -1; otherwise the hash is the ID string's hash, which matches
        /// EqualsAssignSheet comparing IDs only.
        /// </summary>
        public static int GetAssignSheetHashCode(IAssignSheet sheet)
        {
            return sheet?.ID.GetHashCode() ?? -1;
        }
        /// <summary>
        /// Two nulls are equal and one null is not. Otherwise only the IDs are compared, ignoring
        /// the concrete type and IsRealEntity.
        /// </summary>
        public static bool EqualsAssignSheet(IAssignSheet sheet1, IAssignSheet sheet2)
        {
            if (sheet1 == null && sheet2 == null) return true;
            else if (sheet1 == null || sheet2 == null) return false;
            return sheet1.ID == sheet2.ID;
        }
        #endregion
    }
    /// <summary>
    /// Wraps an ExportFileType for display. The parameterless constructor leaves Type null, which
    /// prints as an empty string and hashes to 0.
    /// </summary>
    public class BatchExportItemType
    {
        readonly Renrano.Type.ExportFileType _type;
        public Renrano.Type.ExportFileType Type => this._type;

        
        public BatchExportItemType(Renrano.Type.ExportFileType export_file_type) { this._type = export_file_type; }
        public BatchExportItemType() { }

        public override string ToString()
        {
            return this.Type?.ToDescription() ?? string.Empty;
        }
        /// <summary>
        /// Compares the ToBitType results of the two types rather than the type objects themselves.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj as BatchExportItemType)?.Type?.ToBitType() == this.Type?.ToBitType();
        }
        public override int GetHashCode()
        {
            return this.Type?.GetHashCode() ?? 0;
        }
    }

    /// <summary>
    /// Base for the fixed pseudo-sheets. Each subclass only sets ID to its IDENTIFIER constant, and
    /// ToString shows that raw ID without a provider lookup.
    /// </summary>
    public abstract class BatchExportNonRealEntityAssignSheet : IAssignSheet
    {
        public bool IsRealEntity => false;

        string _id;
        public string ID
        {
            get => this._id;
            protected set => this._id = value;
        }

        public BatchExportNonRealEntityAssignSheet() { }

        public override string ToString()
        {
            return this.ID;
        }
        public override int GetHashCode()
        {
            return BatchExportAssignSheet.GetAssignSheetHashCode(this);
        }
        public override bool Equals(object obj)
        {
            return BatchExportAssignSheet.EqualsAssignSheet(obj as IAssignSheet, this);
        }
    }

    public class BatchExportAssignSheetAllSchematics : BatchExportNonRealEntityAssignSheet
    {
        /// <summary>
        /// These identifier strings are the cases BatchExportAssignSheet.Create switches on, so
        /// changing one changes which stored IDs map to this class.
        /// </summary>
        public const string IDENTIFIER = "AllSchematics";
        public BatchExportAssignSheetAllSchematics() { this.ID = IDENTIFIER; }
    }
    public class BatchExportAssignSheetAllPanels : BatchExportNonRealEntityAssignSheet
    {
        public const string IDENTIFIER = "AllPanels";
        public BatchExportAssignSheetAllPanels() { this.ID = IDENTIFIER; }
    }
    public class BatchExportAssignSheetAllPcbs : BatchExportNonRealEntityAssignSheet
    {
        public const string IDENTIFIER = "AllPcbs";
        public BatchExportAssignSheetAllPcbs() { this.ID = IDENTIFIER; }
    }
    public class BatchExportAssignSheetFirstPanel : BatchExportNonRealEntityAssignSheet
    {
        public const string IDENTIFIER = "FirstPanel";
        public BatchExportAssignSheetFirstPanel() { this.ID = IDENTIFIER; }
    }
    public class BatchExportAssignSheetFirstPcb : BatchExportNonRealEntityAssignSheet
    {
        public const string IDENTIFIER = "FirstPcb";
        public BatchExportAssignSheetFirstPcb() { this.ID = IDENTIFIER; }
    }
}
