/*
 * Holds the saved batch export configuration. BatchSetting owns a list of named
 * BatchSettingItemCollection sets, each with common layer and directory settings and an array of
 * BatchSettingItem entries. Each item pairs a file type, output directory, export setting and
 * target sheet under a BatchSettingKey, and items compare equal by key alone. ClonePrototype
 * cascades down this hierarchy, while the DTO constructors take the DTO's objects by reference.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Type;

namespace Renrano.Data.Force
{
    public class BatchSetting : IModel, ISettingModel, IPrototype<BatchSetting>
    {
        public List<BatchSettingItemCollection> Settings { get; set; }
        
        #region Constructor
        public BatchSetting()
        {
            this.Settings = new List<BatchSettingItemCollection>();
        }
        /// <summary>
        /// The list itself is new, but the collections in it are the DTO's instances, not clones.
        /// </summary>
        public BatchSetting(BatchSettingDto dto)
        {
            this.Settings = dto.Settings.ToList();
        }
        #endregion
        #region ISettingModel Members

        public SettingModelKey GetSettingModelKey()
        {
            return SettingModelKey.SettingModelBatchSetting;
        }

        #endregion

        public BatchSetting ClonePrototype()
        {
            return new BatchSetting()
            {
                Settings = this.Settings.Select(a => a.ClonePrototype()).ToList()
            };
        }
    }

    public class BatchSettingDirectoryPackage : IModel
    {
        public BatchSettingDirectoryNode[] Directories { get; set; }

        public BatchSettingDirectoryPackage(IEnumerable<BatchSettingDirectoryNode> directories)
        {
            this.Directories = directories.ToArray();
        }
        /// <summary>
        /// Shares the DTO's array instead of copying it, unlike the enumerable constructor, which
        /// calls ToArray.
        /// </summary>
        public BatchSettingDirectoryPackage(BatchSettingDirectoryPackageDto dto)
        {
            this.Directories = dto.Directories;
        }
    }
    public class BatchSettingItemCollection : IModel, IPrototype<BatchSettingItemCollection>, INotifyPropertyChanged
    {
        BatchCommonSettingItem _common_setting_item;
        BatchSettingItem[] _items;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each assignment raises PropertyChanged, including the one made in every constructor.
        /// </summary>
        public string SettingName
        {
            get => this._setting_name;
            set
            {
                this._setting_name = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.SettingName)));
            }
        }
        public BatchCommonSettingItem CommonSettingItem { get => this._common_setting_item; set => this._common_setting_item = value; }
        public BatchSettingItem[] Items { get => this._items; set => this._items = value; }

        #region Constructor
        /// <summary>
        /// Delegates to the name-only constructor, giving the name "default", a common item with a
        /// two-layer stack, and no items.
        /// </summary>
        public BatchSettingItemCollection() : this("default") { }
        public BatchSettingItemCollection(string setting_name, BatchCommonSettingItem common_setting_item, IEnumerable<BatchSettingItem> items)
        {
            this.CommonSettingItem = common_setting_item;
            this.SettingName = setting_name;
            this.Items = items.ToArray();
        }
        /// <summary>
        /// The common item and the Items array are the DTO's own objects.
        /// </summary>
        public BatchSettingItemCollection(BatchExportSettingCollectionDto dto)
        {
            this.CommonSettingItem = dto.CommonSettingItem;
            this.SettingName = dto.SettingName;
            this.Items = dto.Items;
        }
        #endregion
        public BatchSettingItemCollection(string setting_name)
        {
            this.SettingName = setting_name;
            CommonSettingItem = new BatchCommonSettingItem();
            this.Items = new BatchSettingItem[0];
        }
        string _setting_name;

        public BatchSettingItemCollection ClonePrototype()
        {
            return new BatchSettingItemCollection(
                this.SettingName,
                this.CommonSettingItem.ClonePrototype(),
                this.Items.Select(a => a.ClonePrototype())
                );
        }
        /// <summary>
        /// Lazily yields each item whose export setting validates with warnings or errors. Items
        /// with no export setting, or whose Validate returns null, are skipped. For items A
        /// (clean), B (warning) and C (no setting), only (B, its report) is yielded.
        /// </summary>
        public IEnumerable<(BatchSettingItem Item, IValidationReport Report)> GetErrorOrWarningValidationReport()
        {
            foreach (var item in this.Items)
            {
                IValidationReport report;
                if ((report = item.ExportSetting?.Validate()) != null && (report.HasWarnings || report.HasErrors)) yield return (item, report); 
            }
        }
    }


    /// <summary>
    /// Key, name, file type and export setting are fixed at construction; only the output directory
    /// and target sheet can be reassigned.
    /// </summary>
    public class BatchSettingItem : IPrototype<BatchSettingItem>
    {
        readonly BatchSettingKey _key;
        readonly ExportFileType _export_file_type;
        IDirectoryNode _export_directory;
        readonly IExportSetting _export_setting;
        IAssignSheet _target_sheet;
        readonly string _setting_name;

        public BatchSettingKey Key => this._key;
        public string SettingName => this._setting_name;
        public ExportFileType ExportFileType => this._export_file_type;
        public IDirectoryNode ExportDirectory { get => this._export_directory; set => this._export_directory = value; }
        public IExportSetting ExportSetting => this._export_setting;
        public IAssignSheet TargetSheet { get => this._target_sheet; set => this._target_sheet = value; }


        #region Constructor
        public BatchSettingItem(BatchSettingKey key,string setting_name, ExportFileType export_file_type, IDirectoryNode export_directory, IExportSetting export_setting, IAssignSheet target_sheet)
        {
            this._key = key;
            this._setting_name = setting_name;
            this._export_file_type = export_file_type;
            this.ExportDirectory = export_directory;
            this._export_setting = export_setting;
            this.TargetSheet = target_sheet;
        }
        public BatchSettingItem(BatchSettingKey key, string setting_name, ExportFileType export_file_type, IDirectoryNode export_directory, IExportSetting export_setting) : this(key, setting_name, export_file_type, export_directory, export_setting, null) { }
        #endregion

        /// <summary>
        /// Equality and hashing use only Key, so two items with different settings but the same key
        /// count as the same item in sets and dictionaries.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is BatchSettingItem item)) return false;
            return this.Key.Equals(item.Key);
        }
        public override int GetHashCode()
        {
            return this.Key.GetHashCode();
        }
        /// <summary>
        /// The clone keeps the same key, so it equals the original. The export setting is
        /// deep-cloned and the target sheet is rebuilt from its ID through Create, while the
        /// directory node is shared.
        /// </summary>
        public BatchSettingItem ClonePrototype()
        {
            return new BatchSettingItem(
                this.Key,
                this.SettingName,
                this.ExportFileType,
                this.ExportDirectory,
                this.ExportSetting.DeepClone(),
                BatchExportAssignSheet.Create(this.TargetSheet?.ID)
                );
        }
    }

    /// <summary>
    /// The parameterless constructor draws a fresh ID from AbstractHeader.GenerateNewId, and the
    /// string constructor keeps a given one. Equality and hash compare the wrapped string.
    /// </summary>
    public class BatchSettingKey
    {
        string _key;
        public BatchSettingKey(string key)
        {
            this._key = key;
        }
        public BatchSettingKey()
        {
            this._key = AbstractHeader.GenerateNewId();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is BatchSettingKey key)) return false;
            return this._key == key._key;
        }
        public override int GetHashCode()
        {
            return this._key.GetHashCode();
        }
        public override string ToString()
        {
            return this._key;
        }
    }
}
