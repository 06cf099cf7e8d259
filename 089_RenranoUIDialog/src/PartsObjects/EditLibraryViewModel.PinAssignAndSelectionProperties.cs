using Renrano.Data.Interface;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Text;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>コンポーネントライブラリ編集を行うタスクペインのViewModel</summary>
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>ピンアサインのタブ</summary>
        [DataMember]
        public virtual TabItemModel TabPinAssign { get { if (this.tabPinAssign == null) { this.tabPinAssign = new TabItemModel(); OnAfterPropertyChanged(StringTable.GetString(173581), this); } return this.tabPinAssign; } set { if (this.tabPinAssign != null && this.tabPinAssign.Equals(value)) return; this.OnBeforePropertyChanged("TabPinAssign", this); this.tabPinAssign = value; OnAfterPropertyChanged("TabPinAssign", this); } }

        /// <summary>エラーアイコン</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel ErrorIcon { get { if (this.errorIcon == null) { this.errorIcon = new GridViewColumnHeaderModel(); OnAfterPropertyChanged(StringTable.GetString(173612), this); } return this.errorIcon; } set { if (this.errorIcon != null && this.errorIcon.Equals(value)) return; this.OnBeforePropertyChanged("ErrorIcon", this); this.errorIcon = value; OnAfterPropertyChanged("ErrorIcon", this); } }

        /// <summary>ピンアサインゲート</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinAssignGate { get { if (this.pinAssignGate == null) { this.pinAssignGate = new GridViewColumnHeaderModel(); OnAfterPropertyChanged(StringTable.GetString(173621), this); } return this.pinAssignGate; } set { if (this.pinAssignGate != null && this.pinAssignGate.Equals(value)) return; this.OnBeforePropertyChanged("PinAssignGate", this); this.pinAssignGate = value; OnAfterPropertyChanged("PinAssignGate", this); } }

        /// <summary>ピンアサインピン番号</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinAssignPinNumber { get { if (this.pinAssignPinNumber == null) { this.pinAssignPinNumber = new GridViewColumnHeaderModel(); OnAfterPropertyChanged(StringTable.GetString(173650), this); } return this.pinAssignPinNumber; } set { if (this.pinAssignPinNumber != null && this.pinAssignPinNumber.Equals(value)) return; this.OnBeforePropertyChanged("PinAssignPinNumber", this); this.pinAssignPinNumber = value; OnAfterPropertyChanged("PinAssignPinNumber", this); } }

        /// <summary>ピンスワップのタブ</summary>
        [DataMember]
        public virtual TabItemModel TabPinSwap { get { if (this.tabPinSwap == null) { this.tabPinSwap = new TabItemModel(); OnAfterPropertyChanged(StringTable.GetString(173705), this); } return this.tabPinSwap; } set { if (this.tabPinSwap != null && this.tabPinSwap.Equals(value)) return; this.OnBeforePropertyChanged("TabPinSwap", this); this.tabPinSwap = value; OnAfterPropertyChanged("TabPinSwap", this); } }

        /// <summary>ピンスワップ</summary>
        [DataMember]
        public virtual GridViewColumnHeaderModel PinSwap { get { if (this.pinSwap == null) { this.pinSwap = new GridViewColumnHeaderModel(); OnAfterPropertyChanged(StringTable.GetString(173740), this); } return this.pinSwap; } set { if (this.pinSwap != null && this.pinSwap.Equals(value)) return; this.OnBeforePropertyChanged("PinSwap", this); this.pinSwap = value; OnAfterPropertyChanged("PinSwap", this); } }

        /// <summary>スパイスのタブ</summary>
        [DataMember]
        public virtual TabItemModel TabSpice { get { if (this.tabSpice == null) { this.tabSpice = new TabItemModel(); OnAfterPropertyChanged(StringTable.GetString(173753), this); } return this.tabSpice; } set { if (this.tabSpice != null && this.tabSpice.Equals(value)) return; this.OnBeforePropertyChanged("TabSpice", this); this.tabSpice = value; OnAfterPropertyChanged("TabSpice", this); } }

        /// <summary>バリエーションのタブ</summary>
        [DataMember]
        public virtual TabItemModel TabVariation { get { if (this.tabSymbolModel == null) { this.tabSymbolModel = new TabItemModel(); OnAfterPropertyChanged(StringTable.GetString(173760), this); } return this.tabSymbolModel; } set { if (this.tabSymbolModel != null && this.tabSymbolModel.Equals(value)) return; this.OnBeforePropertyChanged("TabVariation", this); this.tabSymbolModel = value; OnAfterPropertyChanged("TabVariation", this); } }

        /// <summary>Library編集ダイアログのタイトル</summary>
        [DataMember]
        public virtual string Title { get { return this.headerText; } set { if (this.headerText != null && this.headerText.Equals(value)) return; this.OnBeforePropertyChanged("Title", this); this.headerText = value; OnAfterPropertyChanged("Title", this); } }

        /// <summary>回路上のSymbolGroupPinsをLibraryの定義をもとにしたLibraryPinsに変換する</summary>
        [DataMember]
        public virtual ButtonModel SymbolGroupPins2LibraryPins { get { if (this.addButton == null) { this.addButton = new ButtonModel(); OnAfterPropertyChanged(StringTable.GetString(173821), this); } return this.addButton; } set { if (this.addButton != null && this.addButton.Equals(value)) return; this.OnBeforePropertyChanged("SymbolGroupPins2LibraryPins", this); this.addButton = value; OnAfterPropertyChanged("SymbolGroupPins2LibraryPins", this); } }

        /// <summary>編集中のライブラリ</summary>
        [DataMember]
        public virtual Library Tree { get { if (this.editedLibrary == null) { this.editedLibrary = new Library(); OnAfterPropertyChanged(StringTable.GetString(173374), this); } return this.editedLibrary; } set { if (this.editedLibrary != null && this.editedLibrary.Equals(value)) return; this.OnBeforePropertyChanged("Tree", this); this.editedLibrary = value; OnAfterPropertyChanged("Tree", this); } }

        /// <summary>編集中のライブラリが保存されているディレクトリ</summary>
        [DataMember]
        public virtual DirectoryType Directory { get { if (this.directory == null) { this.directory = new DirectoryType(); OnAfterPropertyChanged(StringTable.GetString(173361), this); } return this.directory; } set { if (this.directory != null && this.directory.Equals(value)) return; this.OnBeforePropertyChanged("Directory", this); this.directory = value; OnAfterPropertyChanged("Directory", this); } }

        /// <summary>編集中のライブラリがもつピン情報</summary>
        [DataMember]
        public virtual ObservableCollection<LibraryHasPin> Pins { get { if (this.pins == null) { this.pins = new ObservableCollection<LibraryHasPin>(); OnAfterPropertyChanged(StringTable.GetString(173398), this); } return this.pins; } set { if (this.pins != null && this.pins.Equals(value)) return; this.OnBeforePropertyChanged("Pins", this); this.pins = value; OnAfterPropertyChanged("Pins", this); } }

        /// <summary>編集中のライブラリがもつ属性</summary>
        [DataMember]
        public virtual ObservableCollection<LibraryHasAttribute> Attributes { get { if (this.attributes == null) { this.attributes = new ObservableCollection<LibraryHasAttribute>(); OnAfterPropertyChanged(StringTable.GetString(173417), this); } return this.attributes; } set { if (this.attributes != null && this.attributes.Equals(value)) return; this.OnBeforePropertyChanged("Attributes", this); this.attributes = value; OnAfterPropertyChanged("Attributes", this); } }

        /// <summary>編集中のライブラリに新しいピンを追加するのに使用するボタン</summary>
        [DataMember]
        public virtual ButtonModel AddPin { get { if (this.addPin == null) { this.addPin = new ButtonModel(); OnAfterPropertyChanged(StringTable.GetString(173452), this); } return this.addPin; } set { if (this.addPin != null && this.addPin.Equals(value)) return; this.OnBeforePropertyChanged("AddPin", this); this.addPin = value; OnAfterPropertyChanged("AddPin", this); } }

        /// <summary>編集中のライブラリのピンを削除するのに使用するボタン</summary>
        [DataMember]
        public virtual ButtonModel DelPin { get { if (this.addAttributeButton == null) { this.addAttributeButton = new ButtonModel(); OnAfterPropertyChanged(StringTable.GetString(173467), this); } return this.addAttributeButton; } set { if (this.addAttributeButton != null && this.addAttributeButton.Equals(value)) return; this.OnBeforePropertyChanged("DelPin", this); this.addAttributeButton = value; OnAfterPropertyChanged("DelPin", this); } }

        /// <summary>編集中のライブラリに新しい属性を追加するのに使用するボタン</summary>
        [DataMember]
        public virtual ButtonModel AddAttribute { get { if (this.addAttribute == null) { this.addAttribute = new ButtonModel(); OnAfterPropertyChanged(StringTable.GetString(173478), this); } return this.addAttribute; } set { if (this.addAttribute != null && this.addAttribute.Equals(value)) return; this.OnBeforePropertyChanged("AddAttribute", this); this.addAttribute = value; OnAfterPropertyChanged("AddAttribute", this); } }

        /// <summary>エラー発生時に、エラー原因を格納するためのオブジェクト</summary>
        [DataMember]
        public virtual ValidateError CurrentValidateError { get { if (this.currentValidateError == null) { this.currentValidateError = new ValidateError(); OnAfterPropertyChanged(StringTable.GetString(173513), this); } return this.currentValidateError; } set { if (this.currentValidateError != null && this.currentValidateError.Equals(value)) return; this.OnBeforePropertyChanged("CurrentValidateError", this); this.currentValidateError = value; OnAfterPropertyChanged("CurrentValidateError", this); } }

        /// <summary>Library編集ダイアログで選択中のSymbolGroup情報</summary>
        [DataMember]
        public virtual LibraryHasSymbolGroup SelectedSymbolGroup { get { return this.selectedSymbolGroup; } set { if (this.selectedSymbolGroup != null && this.selectedSymbolGroup.Equals(value)) return; this.OnBeforePropertyChanged("SelectedSymbolGroup", this); this.selectedSymbolGroup = value; OnAfterPropertyChanged("SelectedSymbolGroup", this); } }

        /// <summary>Library編集タスクペインで選択中のFootprintGroup</summary>
        [DataMember]
        public virtual LibraryHasFootprintGroup SelectedFootprintGroup { get { return this.footprintGroup; } set { if (this.footprintGroup != null && this.footprintGroup.Equals(value)) return; this.OnBeforePropertyChanged("SelectedFootprintGroup", this); this.footprintGroup = value; OnAfterPropertyChanged("SelectedFootprintGroup", this); } }

        /// <summary>Library編集ダイアログで, 選択中のピン情報</summary>
        [DataMember]
        public virtual LibraryHasPin SelectedPin { get { return this.pin; } set { if (this.pin != null && this.pin.Equals(value)) return; this.OnBeforePropertyChanged("SelectedPin", this); this.pin = value; OnAfterPropertyChanged("SelectedPin", this); } }

        /// <summary>Library編集ダイアログで選択中のフットプリント情報</summary>
        [DataMember]
        public virtual LibraryHasFootPrint SelectedFootPrint { get { return this.footPrint; } set { if (this.footPrint != null && this.footPrint.Equals(value)) return; this.OnBeforePropertyChanged("SelectedFootPrint", this); this.footPrint = value; OnAfterPropertyChanged("SelectedFootPrint", this); } }

        /// <summary>Library編集ダイアログで, 選択中のIPCフットプリント情報</summary>
        [DataMember]
        public virtual LibraryHasIPCFootPrint SelectedIPCFootPrint { get { return this.ipcFootPrint; } set { if (this.ipcFootPrint != null && this.ipcFootPrint.Equals(value)) return; this.OnBeforePropertyChanged("SelectedIPCFootPrint", this); this.ipcFootPrint = value; OnAfterPropertyChanged("SelectedIPCFootPrint", this); } }

        /// <summary>EditLibraryで現在選択している属性情報</summary>
        [DataMember]
        public virtual LibraryHasAttribute SelectedAttribute { get { return this.attribute; } set { if (this.attribute != null && this.attribute.Equals(value)) return; this.OnBeforePropertyChanged("SelectedAttribute", this); this.attribute = value; OnAfterPropertyChanged("SelectedAttribute", this); } }
    }
}
