/*
 * Defines the rows of the schematic detail property grid, each subclassing AbstractObjectRowInfo.
 * A row fills its input control from the current selection in _readValue and writes edits back in
 * _fixValue. Display rows show the selection count, the object type or an attribute. Text rows
 * bind a text box two-way to their own Text property, so a changed value on lost focus runs
 * FixValue and the supplied setter. With several objects selected, each object's value is compared
 * with the first one's, and any difference gives an empty, null or multi-select display. The
 * symbol and net-name rows fill combo boxes with alternatives and apply the chosen one through
 * core commands.
 */
namespace Renrano.UI.Window.Property.Control;

using Renrano;
using Renrano.Data;
using IO = Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.SchRow;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

/// <summary>
/// SchDetailProperty.xaml の相互作用ロジック
/// </summary>
public partial class SchDetailProperty: SchPropertyControl
{
    #region AbstractRowInfo
    private partial class ImagePathRowInfo: AbstractObjectRowInfo
    {
        /// <summary>
        /// The label comes from the rowName field rather than from a resource string.
        /// </summary>
        public override string Name
        {
            get => rowName;
        }
    }
    /// <summary>
    /// Schematic選択数
    /// </summary>
    public class SelectedCountRowInfo: AbstractObjectRowInfo
    {
        /// <summary>
        /// Created by CreateInputElement, which must run before the first read because _readValue
        /// writes to it without a null check.
        /// </summary>
        internal TextBlock CountBlock;

        #region コンストラクター
        public SelectedCountRowInfo(SchPropertyControl parent): base(parent)
        {
        }
        #endregion

        #region AbstractRowInfoのオーバーライド
        public override global::System.Windows.UIElement CreateInputElement()
        {
            // The null-coalescing assignment creates the block on the first call and returns the
            // same element on later calls; the text is inset 6 units from the left.
            return this.CountBlock ?? (this.CountBlock = new TextBlock() { Padding = new Thickness(6, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center });
        }
        /// <summary>
        /// Display-only row, so nothing is written back.
        /// </summary>
        protected override void _fixValue()
        {

        }
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // Shows the number of selected objects; an empty selection shows 0 because there is no
            // early return here.
            this.CountBlock.Text = objs.Objects.Count.ToString();
        }
        protected override BigInteger EnableItemBit => BigInteger.MaxValue;
        public override String Name => LM.GetResource(LM.String.Str_SelectedIndex);
        #endregion
    }

    /// <summary>
    /// 選択しているオブジェクトのタイプ
    /// </summary>
    public class ObjectTypeRowInfo: AbstractObjectRowInfo
    {
        /// <summary>
        /// Created by CreateInputElement, which must run before _readValue writes to it.
        /// </summary>
        internal TextBlock TypeBlock;

        #region コンストラクター
        public ObjectTypeRowInfo(SchPropertyControl parent): base(parent)
        {
        }
        #endregion

        #region AbstractRowInfoのオーバーライド
        public override global::System.Windows.UIElement CreateInputElement()
        {
            return this.TypeBlock ?? (this.TypeBlock = new TextBlock() { Padding = new Thickness(6, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center });
        }
        protected override void _fixValue()
        {

        }

        /// <summary>
        /// A symbol that has a ParentLibrary counts as a PartItem. Every other object, including a
        /// symbol with no library, reports its own ObjectType.
        /// </summary>
        private ItemType GetItemType(AbstractData obj)
        {
            if (obj is Symbol symbol)
            {
                if (symbol.ParentLibrary is not null)
                {
                    return ItemType.PartItem;
                }
            }

            return obj.ObjectType;
        }

        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // An empty selection returns early and leaves the previous text in place.
            if (objs.Keys.Count is 0)
            {
                return;
            }
            // The first key's object is the reference. If any object's type differs, the
            // multi-select string is shown and the method stops; for example, a library symbol
            // (PartItem) selected with a signal wire shows the multi-select text.
            ItemType type = this.GetItemType(objs[objs.Keys.First()]);
            foreach (var obj in objs.Objects)
            {
                ItemType objtype = this.GetItemType(obj);
                if (type != objtype)
                {
                    this.TypeBlock.Text = LM.GetResource(LM.String.Str_MultiSelect);
                    return;
                }
            }
            // Every type matched, so the shared type's description is shown.
            this.TypeBlock.Text = type.ToDescription();
        }
        protected override BigInteger EnableItemBit => BigInteger.MaxValue;
        public override String Name => LM.GetResource(LM.String.Str_Object);
        #endregion
    }
    #endregion

    #region InputElement
    /// <summary>
    /// Same binding and edit path as EditableTextRow, but the editor is an AltEnterTextBox.
    /// </summary>
    private class AltEnterTextBoxRowInfo: EditableTextRow
    {
        public AltEnterTextBoxRowInfo(SchPropertyControl parent, String name, BigInteger enableItemBit, Func<IDataCore, AbstractData, String> readFunc, Action<IDataCore, String> setFunc): base(parent, name, enableItemBit, readFunc, setFunc)
        {
        }

        public override UIElement CreateInputElement()
        {
            if (this.InputTextBox is null)
            {
                this.InputTextBox = new AltEnterTextBox();
                // Reuses the base binding, so edits still land in Text and reach setFunc through
                // FixValue.
                var bind = GetTextBind();
                this.InputTextBox.SetBinding(TextBox.TextProperty, bind);
            }
            return this.InputTextBox;
        }
    }
    /// <summary>
    /// Same binding and edit path as EditableTextRow, but the editor is an EditNetNameTextBox.
    /// </summary>
    private class EditNetNameRowInfo: EditableTextRow
    {
        public EditNetNameRowInfo(SchPropertyControl parent, String name, BigInteger enableItemBit, Func<IDataCore, AbstractData, String> readFunc, Action<IDataCore, String> setFunc): base(parent, name, enableItemBit, readFunc, setFunc)
        {
        }

        public override UIElement CreateInputElement()
        {
            if (this.InputTextBox is null)
            {
                this.InputTextBox = new EditNetNameTextBox();
                var bind = GetTextBind();
                this.InputTextBox.SetBinding(TextBox.TextProperty, bind);
            }
            return this.InputTextBox;
        }
    }
    /// <summary>
    /// Generic text row driven by two delegates: readFunc gets the string from one object, and
    /// setFunc applies an edited string to the data core. For display, _readValue sets Text and
    /// then UpdateTarget. For edits, lost focus updates Text, and the setter calls FixValue, then
    /// _fixValue, then setFunc.
    /// </summary>
    private class EditableTextRow: AbstractObjectRowInfo
    {
        protected TextBox InputTextBox;
        private Func<IDataCore, AbstractData, String> readFunc;
        private Action<IDataCore, String> setFunc;
        /// <summary>
        /// Property path used by GetTextBind; it must match the name of the Text property below.
        /// </summary>
        public const string TextPropertyName = "Text";
        private String text;
        public String Text
        {
            get => text;
            // Only a real change calls FixValue, so assigning the same string again does not apply
            // it a second time.
            set
            {
                if (value != text)
                {
                    text = value;
                    this.FixValue();
                }
            }
        }
        private String rowName;
        private BigInteger enableBit;
        public override String Name
        {
            get => rowName;
        }
        /// <summary>
        /// The name and the enable bit are stored for the Name and EnableItemBit overrides; the
        /// delegates are stored for reading and writing.
        /// </summary>
        public EditableTextRow(SchPropertyControl parent, String name, BigInteger enableItemBit, Func<IDataCore, AbstractData, String> readFunc, Action<IDataCore, String> setFunc): base(parent)
        {
            rowName = name;
            enableBit = enableItemBit;
            this.readFunc = readFunc;
            this.setFunc = setFunc;
        }

        public override UIElement CreateInputElement()
        {
            // Creates and binds the text box only once; later calls return the same instance.
            if (this.InputTextBox is null)
            {
                this.InputTextBox = new TextBoxEx();
                var bind = GetTextBind();
                this.InputTextBox.SetBinding(TextBox.TextProperty, bind);
            }
            return this.InputTextBox;
        }
        /// <summary>
        /// Because the trigger is LostFocus, the source Text and therefore FixValue update only
        /// when the box loses focus, not on each keystroke; the row itself is the binding source.
        /// </summary>
        protected Binding GetTextBind()
        {
            return new Binding(TextPropertyName)
            {
                UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus,
                Mode = BindingMode.TwoWay,
                Source = this,
            };
        }

        protected override void _fixValue()
        {
            // Writes nothing when the parent's IsSameHashCode is false or when Text is null.
            // _readValue stores null for mixed values, so a mixed selection is not overwritten
            // until the user enters a value.
            if (this._parent.IsSameHashCode && this.Text is not null)
            {
                this.setFunc(_parent.DataCore, this.Text);
            }
        }
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // Editability is reset first so that a read-only state from an earlier selection does
            // not stay. An empty selection then returns and leaves the text as it was.
            this.InputTextBox.IsReadOnly = false;
            if(objs.Keys.Count is 0)
            {
                return;
            }

            // The first object's string is the reference for the comparison.
            string fuObjStr = this.readFunc(core, objs[objs.Keys.First()]);
            bool isReadOnly = false;
            foreach (var data in objs.Objects)
            {
                // The owning library is the direct parent when that is a Library; for objects
                // inside a symbol, it is the symbol's ParentLibrary.
                var library = data.Parent as Library;
                if(data.Parent is Symbol symbol)
                {
                    library = symbol.ParentLibrary;
                }
                // One read-only object makes the whole row read-only. A library-owned object is
                // also read-only when its attribute is not editable and the library's IsUcrOrCcm
                // is true, or when the library's SpiceItem disables editing of that attribute.
                if (DefinitionedAttribute.IsReadOnlyAttribute(data.SharedAttribute))
                {
                    isReadOnly = true;
                }
                else if(library is not null)
                {
                    if (IO.Parts.IsEditableAttribute(data.SharedAttribute) is false && library.IsUcrOrCcm == true)
                    {
                        isReadOnly = true;
                    }

                    if(library.SpiceItem.IsDisableEditAttribute(data.SharedAttribute) == true)
                    {
                        isReadOnly= true;
                    }
                }
                // A value that differs from the reference sets fuObjStr to null. The loop keeps
                // going so the read-only checks still cover every object, and once the value is
                // null it stays null.
                if (fuObjStr != this.readFunc(core, data))
                {
                    fuObjStr = null;
                }
            }
            // Assigning Text here also goes through the setter, so a value that differs from the
            // stored one calls FixValue.
            this.Text = fuObjStr;
            // Pushes Text into the box explicitly so the new value shows; a null shows as an empty
            // box.
            this.InputTextBox.GetBindingExpression(TextBox.TextProperty).UpdateTarget();
            // Read-only is applied after the text is refreshed and only when some object required
            // it.
            if (isReadOnly)
            {
                this.InputTextBox.IsReadOnly = true;
            }
        }

        protected override BigInteger EnableItemBit => enableBit;
    }
    /// <summary>
    /// Display-only counterpart of EditableTextRow: it shows the value from readFunc, shows an
    /// empty box when the selected objects disagree, and never writes back.
    /// </summary>
    private class AttributeViewRowInfo: AbstractObjectRowInfo
    {
        protected TextBoxEx InputTextBox;
        private Func<IDataCore, AbstractData, String> _getValueFunc;
        private String rowName;
        private BigInteger enableBit;
        public override String Name
        {
            get => rowName;
        }
        public AttributeViewRowInfo(SchPropertyControl parent, String name, BigInteger enableItemBit, Func<IDataCore, AbstractData, String> readFunc): base(parent)
        {
            rowName = name;
            enableBit = enableItemBit;
            _getValueFunc = readFunc;
        }

        public override UIElement CreateInputElement()
        {
            // The box is created read-only and reused on later calls.
            return this.InputTextBox ?? (this.InputTextBox = new TextBoxEx() { VerticalAlignment = VerticalAlignment.Center, IsReadOnly = true });
        }
        protected override void _fixValue()
        {
            
        }
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // An empty selection returns early and leaves the previous text.
            if(objs.Keys.Count is 0)
            {
                return;
            }

            string fuObjStr = this._getValueFunc(core, objs[objs.Keys.First()]);
            foreach (var data in objs.Objects)
            {
                if (fuObjStr != this._getValueFunc(core, data))
                {
                    // A mismatch shows string.Empty, unlike EditableTextRow, which stores null.
                    this.InputTextBox.Text = string.Empty;
                    return;
                }
            }
            this.InputTextBox.Text = fuObjStr;
        }

        protected override BigInteger EnableItemBit => enableBit;
    }
    /// <summary>
    /// Switches the selected symbols to an alternate symbol path. pathItems holds the displayed
    /// names (Type2 of each alternate) and pathValues holds the matching paths (Type1) in the same
    /// order, so SelectedIndex maps the choice to a path.
    /// </summary>
    private class SymbolNameRowInfo: AbstractObjectRowInfo
    {
        protected ComboBox PathComboBox;
        private ObservableCollection<String> pathItems = new ObservableCollection<String>();
        /// <summary>
        /// 切り替えた時にパスを参照するデータを保持しておく
        /// </summary>
        private List<String> pathValues = new List<String>();
        public SymbolNameRowInfo(SchPropertyControl parent): base(parent)
        {
        }

        public override UIElement CreateInputElement()
        {
            this.PathComboBox = this.PathComboBox ?? new ComboBox();
            this.PathComboBox.ItemsSource = this.pathItems;
            // Any selection change calls FixValue, including the SelectedIndex assignments made in
            // _readValue.
            this.PathComboBox.SelectionChanged += delegate { this.FixValue(); };
            return this.PathComboBox;
        }
        protected override void OnVisible()
        {
            base.OnVisible();
        }
        protected override void _fixValue()
        {
            // A negative index, for example after the lists are cleared, means there is nothing to
            // apply.
            if (this.PathComboBox.SelectedIndex < 0)
            {
                return;
            }

            if (this._parent.IsSameHashCode)
            {
                // The path changes and the reselection all run inside the section returned by
                // CreateSection_SheetMultiEntryCommand.
                IDataCore core = this._parent.DataCore;
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    IDManager.Instance.GetUniqueID();
                    String path = this.pathValues[this.PathComboBox.SelectedIndex];
                    // count is taken before the changes. ToArray takes a snapshot of the IDs, so
                    // selection changes during the loop do not affect the iteration.
                    Int32 count = core.TempDataManager.SelectedObjects.SymbolIDs.Count();
                    //選択している全てのシンボルに対してパスを適用
                    foreach (Int32 id in core.TempDataManager.SelectedObjects.SymbolIDs.ToArray())
                    {
                        //パスを変更
                        core.CommandManager.Commands.SetActiveSymbolIndexToLibrary.Exucecute(id, path);
                    }
                    // Reselects the last count entries of SymbolIDs, which assumes the replaced
                    // symbols end up at the end of the list. For example, with 10 symbols after
                    // the change and 3 selected, j runs 7, 8 and 9.
                    for (int j = core.DataManager.Objects.SymbolIDs.Count - count; j < core.DataManager.Objects.SymbolIDs.Count; j++)
                    {
                        core.CommandManager.Commands.SelectObject.Exucecute(core.DataManager.Objects.SymbolIDs[j]);
                    }
                }
                // Refresh runs after the section has been disposed.
                core.CommandManager.Commands.Refresh.Exucecute();
            }
        }
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // An empty selection returns early and keeps the previous lists.
            if (objs.Keys.Count is 0)
            {
                return;
            }
            //名前を初期化
            this.pathItems.Clear();
            this.pathValues.Clear();
            // The first object is used as a Symbol; EnableItemBit limits this row to SymbolItem.
            Symbol fuObj = objs[objs.Keys.First()] as Symbol;
            // The comparison key is the alternate-axis path when there is one, and otherwise the
            // symbol's own Path. If any symbol has a different key, the method returns and the
            // lists stay empty.
            String fuMainAxisPath = fuObj.GetAlternateAxisSymbolPath();
            if (string.IsNullOrEmpty(fuMainAxisPath))
            {
                //このシンボルへのパスを記憶
                fuMainAxisPath = fuObj.Path;
            }
            //選択しているシンボルのシンボルパスがすべて同じか確認
            foreach (var data in objs.Objects.OfType<Symbol>())
            {
                //リストチェック
                string symbolPath = data.GetAlternateAxisSymbolPath();
                if (string.IsNullOrEmpty(symbolPath))
                {
                    //このシンボルへのパスを記憶
                    symbolPath = data.Path;
                }
                if (fuMainAxisPath != symbolPath)
                {
                    return;
                }
            }

            //現在読んでいるシンボル自体のパスを記憶
            string path = fuObj.Path; 
            //選択しているデータの中に一致しないシンボルパスがないかどうかを確認
            foreach (var obj in objs.Objects)
            {
                // Every selected object's own Path must also equal the first symbol's Path; if
                // not, the lists stay empty.
                if(path != (obj as AbstractEditData).Path)
                {
                    return;
                }
            }

            // An alternate of the first symbol is offered only if every other selected symbol has
            // an alternate with the same Type1 and Type2. For example, if A offers (p1, n1) and
            // (p2, n2) and B offers only (p1, n1), the list shows only n1.
            foreach (var equivalent in fuObj.GetAlternateSymbolPaths())
            {
                bool allHaveAlternate = true;
                foreach (var data in objs.Objects.OfType<Symbol>())
                {
                    if (!fuObj.Equals(data))
                    {
                        bool equivalentFlag = false;
                        foreach (var tag in data.GetAlternateSymbolPaths())
                        {
                            //選択しているシンボルの全てに設定できる代替シンボルのパスがあるか、確認
                            if (tag.Type1.Equals(equivalent.Type1) && tag.Type2.Equals(equivalent.Type2))
                            {
                                equivalentFlag = true;
                                break;
                            }
                        }
                        if (!equivalentFlag)
                        {
                            allHaveAlternate = false;
                            break;
                        }
                    }
                }
                if (allHaveAlternate)
                {
                    //リストに追加
                    this.pathItems.Add(equivalent.Type2);
                    this.pathValues.Add(equivalent.Type1);
                }
            }

            // The entry whose path gives the same Path2ID as the current path is selected, so the
            // match is by ID rather than by raw string.
            String compareID = IO.Parts.Header.Path2ID(path);
            //新しい正しい名前のインデックスを記憶
            int i = 0;
            for (; i < pathValues.Count; i++)
            {
                if (IO.Parts.Header.Path2ID(pathValues.At(i)) == compareID)
                {
                    this.PathComboBox.SelectedIndex = i;
                    break;
                }
            }
            // If the loop ran off the end, no alternate matched the current path. The lists are
            // then replaced by one entry for the current path, labelled with the symbol name, or
            // with message mID630 built from the name when CachedDbAt returns null for the path.
            if (this.pathValues.Count == i)
            {
                this.pathItems.Clear();
                this.pathValues.Clear();
                if (IO.Parts.CachedDbAt(path) is null)
                {
                    this.pathItems.Insert(0, Renrano_.Message(LM.String.mID630, fuObj.Name));
                }
                else
                {
                    this.pathItems.Insert(0, fuObj.Name);
                }
                this.pathValues.Insert(0, path);
                this.PathComboBox.SelectedIndex = 0;
            }
        }
        protected override BigInteger EnableItemBit => ItemType.SymbolItem.ToBit();
        public override String Name => LM.GetResource(LM.String.Str_Symbol);
    }
    /// <summary>
    /// ネット名
    /// </summary>
    private class NetNameRowInfo: AbstractObjectRowInfo
    {
        /// <summary>
        /// Shows and edits the net name of selected signal wires. A combo box is used when the net
        /// has two or more candidate names, and a text box otherwise.
        /// </summary>
        protected ComboBox NetComboBox;
        protected EditNetNameTextBox NetNameTextBox;
        private ObservableCollection<String> netItems = new ObservableCollection<String>();
        /// <summary>
        /// true while _readValue updates the controls, so _fixValue and the lost-focus handler
        /// return early during those updates.
        /// </summary>
        private StateCondition<bool> netState = new StateCondition<bool>(false);
        /// <summary>
        /// Net name resolved by the last read. _fixValue uses it as the key into calc.Nets, and the
        /// lost-focus handler compares it with the typed text.
        /// </summary>
        private String netName;
        public NetNameRowInfo(SchPropertyControl parent): base(parent)
        {

        }
        public override UIElement CreateInputElement()
        {
            this.NetComboBox = this.NetComboBox ?? new ComboBox();
            this.NetComboBox.ItemsSource = this.netItems;
            this.NetComboBox.SelectionChanged += delegate { this.FixValue(); };
            return this.NetComboBox;
        }
        /// <summary>
        /// Yields both controls. The text box starts collapsed and read-only until _readValue
        /// chooses which one to show, and a new text box is created on each call.
        /// </summary>
        public override IEnumerable<UIElement> CreateInputElements()
        {
            this.NetNameTextBox = new EditNetNameTextBox { Visibility = Visibility.Collapsed, VerticalAlignment = VerticalAlignment.Center, IsReadOnly = true };
            this.NetNameTextBox.LostFocus += _textInput_LostFocus;
            yield return this.CreateInputElement();
            yield return this.NetNameTextBox;
        }
        protected override void OnVisible()
        {
            base.OnVisible();
        }
        protected override void _fixValue()
        {
            // Returns early when the call comes from a read, there is no combo selection or there
            // is no parent project.
            if (this.netState.State)
            {
                return;
            }
            if(this.NetComboBox.SelectedIndex < 0)
            {
                return;
            }
            if (this._parent.DataCore.ParentProject is null)
            {
                return;
            }
            if (this._parent.IsSameHashCode)
            {
                var calc = this._parent.DataCore.ParentProject.GetNetCalculator();
                HashSet<string> old = new HashSet<string>();
                // Collects the shared net names of the signal wires in the current net and skips
                // every other object type. The HashSet removes duplicates, so each name gets
                // exactly one SetSchematicPrioritizedNetName with the chosen combo value.
                foreach(var data in calc.Nets[this.netName])
                {
                    if(data.ObjectType.ToBitType() is not ItemType.BitType.SignalWireItem)
                    {
                        continue;
                    }
                    old.Add(data.SharedNetName);
                }

                var projectSetting = this._parent.DataCore.ParentProject.ProjectEnvironment.SCHNetSetting;
                foreach (var item in old)
                {
                    this._parent.DataCore.ParentProject.Commands.SetSchematicPrioritizedNetName.Exucecute(item, this.NetComboBox.SelectedValue.ToString());
                }
                // The net calculator cache is refreshed before the re-read, so the controls show
                // the new prioritized name.
                this._parent.DataCore.ParentProject.RefreshNetCaluculatorCache();
                this.ReadValue(this._parent.DataCore, this._parent.DataCore.TempDataManager.SelectedObjects);
            }
        }

        private void _textInput_LostFocus(object sender, RoutedEventArgs e)
        {
            // Skips a rename while a read is running, while the box is read-only, when the text is
            // unchanged or when nothing is selected.
            if (this.netState.State)
            {
                return;
            }
            if (this.NetNameTextBox.IsReadOnly)
            {
                return;
            }
            if(this.netName == this.NetNameTextBox.Text)
            {
                return;
            }
            if (this._parent.DataCore.TempDataManager.SelectedObjects.Objects.IsEmpty())
            {
                return;
            }
            var obj = this._parent.DataCore.TempDataManager.SelectedObjects.Objects.First();
            if (obj is not null)
            {
                // The rename uses SetNetNameWithLabel on the first selected object; the row is
                // then re-read by calling _readValue directly.
                this._parent.DataCore.CommandManager.Commands.SetNetNameWithLabel.Exucecute(obj.ID, this.NetNameTextBox.Text);
            }
            this._readValue(this._parent.DataCore, this._parent.DataCore.TempDataManager.SelectedObjects);
        }

        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // An empty selection returns early and leaves the controls unchanged.
            if (objs.Keys.IsEmpty())
            {
                return;
            }

            NetCalculator calc = core.ParentProject.GetNetCalculator();
            var obj = objs.Objects.First();
            foreach (var data in objs.Objects)
            {
                // With fewer than two objects, the loop breaks on its first pass. Otherwise, any
                // SharedNetName that differs from the first one hides the combo and shows an
                // empty, read-only text box.
                if(objs.Objects.Count() < 2)
                {
                    break;
                }
                if (obj.SharedNetName != data.SharedNetName)
                {
                    using (this.netState.CreateSection_Change(true))
                    {
                        this.NetComboBox.Visibility = Visibility.Collapsed;
                        this.NetComboBox.Text = string.Empty;
                        this.NetComboBox.IsReadOnly = true;
                        this.NetNameTextBox.Text = string.Empty;
                        this.NetNameTextBox.Visibility = Visibility.Visible;
                        this.NetNameTextBox.IsReadOnly = true;
                    }
                    return;
                }
            }
            using (this.netState.CreateSection_Change(true))
            {
                this.netItems.Clear();
                // A defined net name takes precedence over the raw SharedNetName. Its candidates
                // fill the list, and if the defined name is not among them it replaces the first
                // entry; for example, candidates [N1, N2] with defined name N3 give [N3, N2].
                if (calc.DefinedNets.ContainsKey(obj.SharedNetName))
                {
                    String defNet = calc.DefinedNets[obj.SharedNetName];
                    if (calc.DefinedNetCandidates.ContainsKey(obj.SharedNetName))
                    {
                        foreach (var item in calc.DefinedNetCandidates[obj.SharedNetName])
                        {
                            this.netItems.Add(item);
                        }
                        if (!this.netItems.Contains(defNet))
                        {
                            this.netItems[0] = defNet;
                        }
                    }
                    else
                    {
                        this.netItems.Add(defNet);
                    }
                    this.netName = defNet;
                }
                else
                {
                    // Without a defined name, the list holds only the shared net name.
                    this.netItems.Add(obj.SharedNetName);
                    this.netName = obj.SharedNetName;
                }
                // This runs inside the netState section, so the SelectionChanged it raises reaches
                // a _fixValue that returns early.
                this.NetComboBox.SelectedIndex = this.netItems.IndexOf(this.netName);

                // Two or more names show the combo. A single name shows the text box with that
                // name, and the user can edit it.
                if (this.netItems.Count >= 2)
                {
                    this.NetNameTextBox.Visibility = Visibility.Collapsed;
                    this.NetComboBox.Visibility = Visibility.Visible;
                }
                else
                {
                    this.NetComboBox.Visibility = Visibility.Collapsed;
                    this.NetNameTextBox.Visibility = Visibility.Visible;
                    this.NetNameTextBox.Text = this.netName;
                    this.NetNameTextBox.IsReadOnly = false;
                }
            }
        }
        /// <summary>
        /// The row applies only to signal wires.
        /// </summary>
        protected override BigInteger EnableItemBit => ItemType.SignalWireItem.ToBit();
        public override String Name => LM.GetResource(LM.String.Str_NetName);
    }
    private partial class ComboSelectionRowInfo: AbstractObjectRowInfo
    {
        protected ComboBox GateComboBox;
        private ObservableCollection<String> gateNames = new ObservableCollection<String>();
        public ComboSelectionRowInfo(SchPropertyControl parent): base(parent)
        {
        }
        /// <summary>
        /// The gate-name list is bound to a combo box that is reused across calls, and any
        /// selection change calls FixValue.
        /// </summary>
        public override UIElement CreateInputElement()
        {
            this.GateComboBox = this.GateComboBox ?? new ComboBox();
            this.GateComboBox.ItemsSource = this.gateNames;
            this.GateComboBox.SelectionChanged += delegate { this.FixValue(); };
            return this.GateComboBox;
        }
        protected override void OnVisible()
        {
            base.OnVisible();
        }
    }
    #endregion
}
