/*
 * Collects validation findings for a library-editing dialog and a symbol-editing dialog into one
 * serializable object that holds one observable list per kind of finding. The two static Create
 * overloads walk a view model's pins, pin assignments, symbol groups and gate symbols, and append
 * an entry to the matching list for each problem found. The EditSymbolViewModel overload also
 * rewrites each pin's number into a rejoined form as it goes. Callers read the result through the
 * enumeration methods, which merge chosen lists into one stream of ValidateBase; the warnings
 * method can also filter by symbol group. Each list is created on first read, and replacing one
 * raises before- and after-change notifications through the Entity base.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Checker;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects {
    /// <summary>
    /// Serialized under the data contract name and namespace given here. Each list property below
    /// is a data member named after the property, so renaming a property changes the serialized
    /// shape.
    /// </summary>
    [DataContractAttribute(Name="ValidateError", Namespace="http://schema.example/2011")]
    public class ValidateError : Entity {
        /// <summary>
        /// One backing field per kind of finding. Each stays null until its property getter first
        /// runs or a setter assigns it.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError多重登録されたAssign> _多重登録されたAssign;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorPinNoの重複> _PinNoの重複;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError不正な許容電圧設定> _不正な許容電圧設定;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolの取得に失敗> _Symbolの取得に失敗;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolにAssignされてないPin> _SymbolにAssignされてないPin;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbol内に同一のPinNo> _Symbol内に同一のPinNo;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError未設定のAssign> _未設定のAssign;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolGroupが未登録> _SymbolGroupが未登録;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError多重登録されたAttribute> _多重登録されたAttribute;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorシンボルPinNoのエラー> _シンボルPinNoのエラー;
        
        private System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError複数ピンの変更> _複数ピンの変更;
        
        /// <summary>
        /// Leaves every list null; the getters fill them in lazily, so callers do not need to
        /// initialize anything before adding findings.
        /// </summary>
        public ValidateError() {
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError多重登録されたAssign> 多重登録されたAssign {
            get {
                // On first read an empty collection is created and a change notification is raised
                // for it, so merely reading the property can fire OnAfterPropertyChanged once.
                // Every list property below follows this same pattern.
                if ((this._多重登録されたAssign == null)) {
                    this._多重登録されたAssign = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError多重登録されたAssign>();
                    this.OnAfterPropertyChanged("多重登録されたAssign", this);
                }
                return this._多重登録されたAssign;
            }
            set {
                // Assigning the collection already held, as judged by Equals, returns without any
                // notification. Assigning null stores null, and the next getter call then creates
                // a fresh empty list.
                if ((this._多重登録されたAssign != null)) {
                    if (this._多重登録されたAssign.Equals(value)) {
                        return;
                    }
                }
                // The before-notification fires while the old list is still in place, and the
                // after-notification only once the new one is stored, so listeners can observe
                // both states.
                this.OnBeforePropertyChanged("多重登録されたAssign", this);
                this._多重登録されたAssign = value;
                this.OnAfterPropertyChanged("多重登録されたAssign", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorPinNoの重複> PinNoの重複 {
            get {
                if ((this._PinNoの重複 == null)) {
                    this._PinNoの重複 = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorPinNoの重複>();
                    this.OnAfterPropertyChanged("PinNoの重複", this);
                }
                return this._PinNoの重複;
            }
            set {
                if ((this._PinNoの重複 != null)) {
                    if (this._PinNoの重複.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("PinNoの重複", this);
                this._PinNoの重複 = value;
                this.OnAfterPropertyChanged("PinNoの重複", this);
            }
        }
        
        /// <summary>
        /// Create adds one entry per pin whose allowable-voltage text cannot be split.
        /// GetLibraryWarnings returns these entries without any group filter.
        /// </summary>
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError不正な許容電圧設定> 不正な許容電圧設定 {
            get {
                if ((this._不正な許容電圧設定 == null)) {
                    this._不正な許容電圧設定 = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError不正な許容電圧設定>();
                    this.OnAfterPropertyChanged("不正な許容電圧設定", this);
                }
                return this._不正な許容電圧設定;
            }
            set {
                if ((this._不正な許容電圧設定 != null)) {
                    if (this._不正な許容電圧設定.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("不正な許容電圧設定", this);
                this._不正な許容電圧設定 = value;
                this.OnAfterPropertyChanged("不正な許容電圧設定", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolの取得に失敗> Symbolの取得に失敗 {
            get {
                if ((this._Symbolの取得に失敗 == null)) {
                    this._Symbolの取得に失敗 = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolの取得に失敗>();
                    this.OnAfterPropertyChanged("Symbolの取得に失敗", this);
                }
                return this._Symbolの取得に失敗;
            }
            set {
                if ((this._Symbolの取得に失敗 != null)) {
                    if (this._Symbolの取得に失敗.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Symbolの取得に失敗", this);
                this._Symbolの取得に失敗 = value;
                this.OnAfterPropertyChanged("Symbolの取得に失敗", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolにAssignされてないPin> SymbolにAssignされてないPin {
            get {
                if ((this._SymbolにAssignされてないPin == null)) {
                    this._SymbolにAssignされてないPin = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolにAssignされてないPin>();
                    this.OnAfterPropertyChanged("SymbolにAssignされてないPin", this);
                }
                return this._SymbolにAssignされてないPin;
            }
            set {
                if ((this._SymbolにAssignされてないPin != null)) {
                    if (this._SymbolにAssignされてないPin.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SymbolにAssignされてないPin", this);
                this._SymbolにAssignされてないPin = value;
                this.OnAfterPropertyChanged("SymbolにAssignされてないPin", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbol内に同一のPinNo> Symbol内に同一のPinNo {
            get {
                if ((this._Symbol内に同一のPinNo == null)) {
                    this._Symbol内に同一のPinNo = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbol内に同一のPinNo>();
                    this.OnAfterPropertyChanged("Symbol内に同一のPinNo", this);
                }
                return this._Symbol内に同一のPinNo;
            }
            set {
                if ((this._Symbol内に同一のPinNo != null)) {
                    if (this._Symbol内に同一のPinNo.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Symbol内に同一のPinNo", this);
                this._Symbol内に同一のPinNo = value;
                this.OnAfterPropertyChanged("Symbol内に同一のPinNo", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError未設定のAssign> 未設定のAssign {
            get {
                if ((this._未設定のAssign == null)) {
                    this._未設定のAssign = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError未設定のAssign>();
                    this.OnAfterPropertyChanged("未設定のAssign", this);
                }
                return this._未設定のAssign;
            }
            set {
                if ((this._未設定のAssign != null)) {
                    if (this._未設定のAssign.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("未設定のAssign", this);
                this._未設定のAssign = value;
                this.OnAfterPropertyChanged("未設定のAssign", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolGroupが未登録> SymbolGroupが未登録 {
            get {
                if ((this._SymbolGroupが未登録 == null)) {
                    this._SymbolGroupが未登録 = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorSymbolGroupが未登録>();
                    this.OnAfterPropertyChanged("SymbolGroupが未登録", this);
                }
                return this._SymbolGroupが未登録;
            }
            set {
                if ((this._SymbolGroupが未登録 != null)) {
                    if (this._SymbolGroupが未登録.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SymbolGroupが未登録", this);
                this._SymbolGroupが未登録 = value;
                this.OnAfterPropertyChanged("SymbolGroupが未登録", this);
            }
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError多重登録されたAttribute> 多重登録されたAttribute {
            get {
                if ((this._多重登録されたAttribute == null)) {
                    this._多重登録されたAttribute = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError多重登録されたAttribute>();
                    this.OnAfterPropertyChanged("多重登録されたAttribute", this);
                }
                return this._多重登録されたAttribute;
            }
            set {
                if ((this._多重登録されたAttribute != null)) {
                    if (this._多重登録されたAttribute.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("多重登録されたAttribute", this);
                this._多重登録されたAttribute = value;
                this.OnAfterPropertyChanged("多重登録されたAttribute", this);
            }
        }
        
        /// <summary>
        /// Filled by the EditSymbolViewModel overload of Create and read back through
        /// GetSymbolErrors.
        /// </summary>
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorシンボルPinNoのエラー> シンボルPinNoのエラー {
            get {
                if ((this._シンボルPinNoのエラー == null)) {
                    this._シンボルPinNoのエラー = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateErrorシンボルPinNoのエラー>();
                    this.OnAfterPropertyChanged("シンボルPinNoのエラー", this);
                }
                return this._シンボルPinNoのエラー;
            }
            set {
                if ((this._シンボルPinNoのエラー != null)) {
                    if (this._シンボルPinNoのエラー.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("シンボルPinNoのエラー", this);
                this._シンボルPinNoのエラー = value;
                this.OnAfterPropertyChanged("シンボルPinNoのエラー", this);
            }
        }
        
        /// <summary>
        /// Create adds to this list only when the view carries ArgProjectHasLibrary.
        /// </summary>
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError複数ピンの変更> 複数ピンの変更 {
            get {
                if ((this._複数ピンの変更 == null)) {
                    this._複数ピンの変更 = new System.Collections.ObjectModel.ObservableCollection<Renrano.UI.Dialog.PartsObjects.ValidateError複数ピンの変更>();
                    this.OnAfterPropertyChanged("複数ピンの変更", this);
                }
                return this._複数ピンの変更;
            }
            set {
                if ((this._複数ピンの変更 != null)) {
                    if (this._複数ピンの変更.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("複数ピンの変更", this);
                this._複数ピンの変更 = value;
                this.OnAfterPropertyChanged("複数ピンの変更", this);
            }
        }

        /// <summary>すべてのエラーのリストを返します</summary>
        public IEnumerable<ValidateBase> GetAllErrors()
        {
            // Yields nine of the lists lazily, in the fixed order written here, casting each
            // element to ValidateBase. Because each property getter runs on demand, enumerating
            // this also creates any list not yet created.
            foreach (ValidateError多重登録されたAssign validateError in this.多重登録されたAssign)
                yield return (ValidateBase) validateError;
            foreach (ValidateError複数ピンの変更 validateError in this.複数ピンの変更)
                yield return (ValidateBase) validateError;
            foreach (ValidateErrorPinNoの重複 validateError in this.PinNoの重複)
                yield return (ValidateBase) validateError;
            foreach (ValidateErrorSymbolの取得に失敗 validateError in this.Symbolの取得に失敗)
                yield return (ValidateBase) validateError;
            foreach (ValidateErrorSymbolにAssignされてないPin validateError in this.SymbolにAssignされてないPin)
                yield return (ValidateBase) validateError;
            foreach (ValidateErrorSymbol内に同一のPinNo validateError in this.Symbol内に同一のPinNo)
                yield return (ValidateBase) validateError;
            foreach (ValidateError未設定のAssign validateError in this.未設定のAssign)
                yield return (ValidateBase) validateError;
            foreach (ValidateErrorSymbolGroupが未登録 validateError in this.SymbolGroupが未登録)
                yield return (ValidateBase) validateError;
            foreach (ValidateError多重登録されたAttribute validateError in this.多重登録されたAttribute)
                yield return (ValidateBase) validateError;
        }

        /// <summary>指定ライブラリのエラーのリストを取得します</summary>
        public IEnumerable<ValidateBase> GetLibraryErrors(LibraryHasSymbolGroup current_group)
        {
            // Yields the pin-count changes first and the duplicate pin numbers second. Create
            // builds both kinds of entry without a symbol group, and no filtering by current_group
            // happens here.
            foreach (ValidateError複数ピンの変更 validateError in this.複数ピンの変更)
                yield return (ValidateBase) validateError;
            foreach (ValidateErrorPinNoの重複 validateError in this.PinNoの重複)
                yield return (ValidateBase) validateError;
        }

        /// <summary>シンボルのエラーのリストを取得します</summary>
        public IEnumerable<ValidateBase> GetSymbolErrors(
          LibraryHasSymbolGroup current_group)
        {
            // Returns the symbol pin-number findings as they stand; current_group plays no part in
            // the result.
            foreach (ValidateErrorシンボルPinNoのエラー validateError in this.シンボルPinNoのエラー)
                yield return validateError;
        }

        /// <summary>指定ライブラリの警告のリストを取得します</summary>
        public IEnumerable<ValidateBase> GetLibraryWarnings(
          LibraryHasSymbolGroup current_group)
        {
            // A null current_group means no filter. Otherwise only entries whose
            // CurrentSymbolGroup compares equal to the given group under == are kept. Example: if
            // groups G1 and G2 both have unassigned symbol pins, passing G1 yields only G1's
            // entries.
            foreach (ValidateError多重登録されたAssign validateError in 多重登録されたAssign)
            {
                if (current_group == null || validateError.CurrentSymbolGroup == current_group)
                    yield return validateError;
            }
            foreach (ValidateErrorSymbolの取得に失敗 validateError in Symbolの取得に失敗)
            {
                if (current_group == null || validateError.CurrentSymbolGroup == current_group)
                    yield return validateError;
            }
            foreach (ValidateErrorSymbolにAssignされてないPin validateError in SymbolにAssignされてないPin)
            {
                if (current_group == null || validateError.CurrentSymbolGroup == current_group)
                    yield return validateError;
            }
            foreach (ValidateErrorSymbol内に同一のPinNo validateError in Symbol内に同一のPinNo)
            {
                if (current_group == null || validateError.CurrentSymbolGroup == current_group)
                    yield return validateError;
            }
            foreach (ValidateError未設定のAssign validateError in 未設定のAssign)
            {
                if (current_group == null || validateError.CurrentSymbolGroup == current_group)
                    yield return validateError;
            }
            // These last two lists are returned in full whatever current_group is, after the
            // filtered ones.
            foreach (ValidateErrorSymbolGroupが未登録 validateError in SymbolGroupが未登録)
            {
                yield return (ValidateBase) validateError;
            }
            foreach (ValidateError不正な許容電圧設定 validateError in 不正な許容電圧設定)
            {
                yield return (ValidateBase) validateError;
            }
        }

        /// <summary>
        /// ライブラリ作成(EditLibraryDialog)のエラー収集
        /// </summary>
        public static ValidateError Create(EditLibraryViewModel view)
        {
            // Result object that every check below appends to. The checks are independent of each
            // other, except that the symbol-group pass reuses its dictionary across several steps.
            ValidateError validateError1 = new ValidateError();
            // The pin-count comparison runs only when the dialog was opened on an existing project
            // library. ZipAll pairs each edited pin with the stored library pin at the same
            // position.
            if (view.ArgProjectHasLibrary != null)
            {
                foreach (Pair<LibraryHasPin, Renrano.Data.LibraryHasPin> zipAll in view.Pins.ZipAll<LibraryHasPin, Renrano.Data.LibraryHasPin>((IEnumerable<Renrano.Data.LibraryHasPin>) view.ArgProjectHasLibrary.Library.Pins))
                {
                    LibraryHasPin libraryHasPin = zipAll.Type1;
                    Renrano.Data.LibraryHasPin right = zipAll.Type2;
                    // A pin with an empty PinNumber counts as one pin; otherwise the count is how
                    // many numbers MultiPinNos yields. Example: an edited pin yielding three
                    // numbers, paired with a stored pin yielding two, gives 3 versus 2, so a
                    // 複数ピンの変更 entry carrying the edited pin's number is added.
                    int count = libraryHasPin.PinNumber.IsEmpty() ? 1 : libraryHasPin.MultiPinNos.Count<string>();
                    int num = right.PinNumber.IsEmpty() ? 1 : right.MultiPinNos.Count<string>();
                    if (count != num)
                    {
                        ValidateError複数ピンの変更 validateError = new ValidateError複数ピンの変更()
                        {
                            Message = LM.GetResource(LM.Message.P7005),
                            PinNumber = libraryHasPin.PinNumber
                        };
                        validateError1.複数ピンの変更.Add(validateError);
                    }
                }
            }
            // Holds every pin number seen on earlier pins, so each pin is checked both against
            // itself and against all pins before it.
            HashSet<string> stringSet = new HashSet<string>();
            foreach (LibraryHasPin pin in (IEnumerable<LibraryHasPin>) view.Pins)
            {
                string[] list = pin.MultiPinNos.ToArray<string>();
                // A pin with no numbers is treated as having one empty-string number, so two such
                // pins are reported as duplicates of the empty string.
                if (!((IEnumerable<string>) list).Any<string>())
                    list = new string[1]{ string.Empty };
                // Numbers repeated within this one pin, each listed once.
                List<string> list1 = ((IEnumerable<string>) list).GroupBy<string, string>((Func<string, string>) (no => no)).Where<IGrouping<string, string>>((Func<IGrouping<string, string>, bool>) (group => group.Count<string>() > 1)).Select<IGrouping<string, string>, string>((Func<IGrouping<string, string>, string>) (group => group.Key)).ToList<string>();
                // Numbers this pin shares with earlier pins are appended next, so a number can
                // appear in both parts. Example: earlier pins gave {1,2} and this pin yields
                // 2,2,3. The inner pass gives 2 and the intersection adds 2 again, so two P2185
                // entries for 2 are created.
                list1.AddRange(stringSet.Intersect<string>((IEnumerable<string>) list));
                foreach (string str in list1)
                {
                    ValidateErrorPinNoの重複 validateError = new ValidateErrorPinNoの重複()
                    {
                        Message = LM.GetResource(LM.Message.P2185),
                        PinNumber = str
                    };
                    validateError1.PinNoの重複.Add(validateError);
                }
                // The set is updated only after the checks, so a pin is never compared against its
                // own numbers through it.
                stringSet.AddRange<string>((IEnumerable<string>) list);
            }
            foreach (LibraryHasPin pin in (IEnumerable<LibraryHasPin>) view.Pins)
            {
                // Only a non-empty voltage string is checked. It is flagged when
                // SplitPinAllowableVoltage returns an array of length zero.
                if (!pin.PinAllowableVoltage.IsEmpty() && StringConverter.Instance.SplitPinAllowableVoltage(pin.PinAllowableVoltage).Length == 0)
                {
                    ValidateError不正な許容電圧設定 validateError = new ValidateError不正な許容電圧設定()
                    {
                        Message = LM.GetResource(LM.Message.P6204),
                        PinNumber = pin.PinNumber,
                        PinName = pin.PinName
                    };
                    validateError1.不正な許容電圧設定.Add(validateError);
                }
            }
            // Every symbol group under every library in the tree is checked separately, with its
            // own dictionary, and its findings are tagged with that group.
            foreach (LibraryHasSymbolGroup libraryHasSymbolGroup in view.TreeItems.SelectMany<Library, LibraryHasSymbolGroup>(library => library.Items.OfType<LibraryHasSymbolGroup>()))
            {
                // Maps a gate-pin key to every pin assignment that targets it. The map is first
                // used to find doubled targets, then shrinks as gate symbols claim their pins, and
                // whatever remains is reported as unresolved.
                Dictionary<string, List<LibraryHasPinAssign>> dictionary = new Dictionary<string, List<LibraryHasPinAssign>>();
                foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair in view.Pins.Zip<LibraryHasPin, LibraryHasPinAssign>((IEnumerable<LibraryHasPinAssign>) libraryHasSymbolGroup.PinAssigns))
                {
                    LibraryHasPin libraryHasPin = pair.Type1;
                    LibraryHasPinAssign libraryHasPinAssign = pair.Type2;
                    // Pins whose electric type string equals the NotUsePin enum name are left out,
                    // so their assignments never enter the dictionary.
                    if (libraryHasPin.PinElec != ElectricType.NotUsePin.ToString())
                    {
                        foreach (Pair<string, string> pair1 in libraryHasPinAssign.GetGateNumberAndPinNumbers())
                        {
                            // The key joins the gate number and the pin number with a hyphen, so
                            // gate "A" and pin "3" give "A-3". The same format is rebuilt from
                            // each gate's symbol pins further down, so the two must stay in step.
                            string key = "{0}-{1}".F((object) pair1.Type1, (object) pair1.Type2);
                            if (!dictionary.ContainsKey(key))
                                dictionary[key] = new List<LibraryHasPinAssign>();
                            dictionary[key].Add(libraryHasPinAssign);
                        }
                    }
                }
                foreach (KeyValuePair<string, List<LibraryHasPinAssign>> keyValuePair1 in dictionary)
                {
                    // Two or more assignments on one key form a single multiple-registration
                    // finding that lists all of them, unless the first assignment has an empty
                    // gate or pin number. This check must run before the gate loop below removes
                    // keys.
                    if (1 < keyValuePair1.Value.Count<LibraryHasPinAssign>() && !keyValuePair1.Value[0].AssignGate.IsEmpty() && !keyValuePair1.Value[0].AssignPinNumber.IsEmpty())
                    {
                        ValidateError多重登録されたAssign validateError = new ValidateError多重登録されたAssign()
                        {
                            Message = LM.GetResource(LM.Message.P2165),
                            CurrentSymbolGroup = libraryHasSymbolGroup
                        };
                        foreach (LibraryHasPinAssign keyValuePair2 in keyValuePair1.Value)
                            validateError.Assigns.Add(keyValuePair2);
                        validateError1.多重登録されたAssign.Add(validateError);
                    }
                }
                List<LibraryHasGate> source = new List<LibraryHasGate>();
                // A bundle-type group reaches its gates through its bundles; any other group holds
                // its gates directly as items.
                if (libraryHasSymbolGroup is LibraryHasGateBundleSymbolGroup)
                    source.AddRange((IEnumerable<LibraryHasGate>) libraryHasSymbolGroup.Items.OfType<LibraryHasGateBundle>().SelectMany<LibraryHasGateBundle, LibraryHasGate>((Func<LibraryHasGateBundle, IEnumerable<LibraryHasGate>>) (bundle => bundle.Gates)));
                else
                    source.AddRange(libraryHasSymbolGroup.Items.OfType<LibraryHasGate>());
                foreach (LibraryHasGate libraryHasGate in source)
                {
                    IUnLinkedSymbol symbolBody = libraryHasGate.SymbolBody;
                    // A gate with no symbol body gets a lookup-failure finding and skips the pin
                    // checks. Its keys therefore stay in the dictionary and later feed the
                    // unresolved-assignment finding.
                    if (symbolBody == null)
                    {
                        ValidateErrorSymbolの取得に失敗 validateError = new ValidateErrorSymbolの取得に失敗()
                        {
                            CurrentGate = libraryHasGate,
                            CurrentSymbolGroup = libraryHasSymbolGroup,
                            Message = LM.GetResource(LM.Message.P5005)
                        };
                        validateError1.Symbolの取得に失敗.Add(validateError);
                    }
                    else
                    {
                        List<string> stringList = new List<string>();
                        // Each symbol pin that finds its key removes it, and a pin with no key is
                        // collected as not assigned. Because a key is removed on its first match,
                        // a pin number that appears twice in one symbol also has its second
                        // occurrence listed as not assigned. Example: symbol pins 1,1 with key
                        // "G-1" present yield the list ["1"].
                        foreach (string pinNo in symbolBody.GetPinNos())
                        {
                            string key = "{0}-{1}".F((object) libraryHasGate.GateNumber, (object) pinNo);
                            if (dictionary.ContainsKey(key))
                                dictionary.Remove(key);
                            else
                                stringList.Add(pinNo);
                        }
                        // The message is built from P5171 with the symbol name and the
                        // comma-joined missing numbers, for example "5,7". The same numbers are
                        // also stored in Pins.
                        if (0 < stringList.Count<string>())
                        {
                            ValidateErrorSymbolにAssignされてないPin assignされてないPin = new ValidateErrorSymbolにAssignされてないPin()
                            {
                                CurrentGate = libraryHasGate,
                                CurrentSymbolGroup = libraryHasSymbolGroup,
                                Message = LM.GetResource(LM.Message.P5171).F((object) libraryHasGate.SymbolName, (object) string.Join(",", stringList.ToArray()))
                            };
                            foreach (string pinNo in stringList)
                                assignされてないPin.Pins.Add(pinNo);
                            validateError1.SymbolにAssignされてないPin.Add(assignされてないPin);
                        }
                        List<string> stringList1 = new List<string>();
                        // Each pair is read with Type1 as a count and Type2 as a pin number; any
                        // number whose count is above 1 is a duplicate within this symbol.
                        foreach (Pair<int, string> pair in ((IEnumerable<string>) symbolBody.GetPinNos()).DistinctPairCounting<string>())
                        {
                            if (1 < pair.Type1)
                                stringList1.Add(pair.Type2);
                        }
                        if (0 < stringList1.Count<string>())
                        {
                            ValidateErrorSymbol内に同一のPinNo oErrorSymbol内に同一のPinNo = new ValidateErrorSymbol内に同一のPinNo()
                            {
                                CurrentGate = libraryHasGate,
                                CurrentSymbolGroup = libraryHasSymbolGroup,
                                Message = LM.GetResource(LM.Message.P5170).F((object) libraryHasGate.SymbolName, (object) string.Join(",", stringList1.ToArray()))
                            };
                            foreach (string str in stringList1)
                                oErrorSymbol内に同一のPinNo.Pins.Add(str);
                            validateError1.Symbol内に同一のPinNo.Add(oErrorSymbol内に同一のPinNo);
                        }
                    }
                }
                // Keys still left point at gate and pin numbers that no gate symbol in this group
                // offered. All of their assignments go into one unresolved-assignment finding for
                // the group.
                if (0 < dictionary.Count)
                {
                    ValidateError未設定のAssign validateError = new ValidateError未設定のAssign()
                    {
                        CurrentSymbolGroup = libraryHasSymbolGroup,
                        Message = LM.GetResource(LM.Message.P2160)
                    };
                    foreach (KeyValuePair<string, List<LibraryHasPinAssign>> keyValuePair1 in dictionary)
                    {
                        foreach (LibraryHasPinAssign keyValuePair2 in keyValuePair1.Value)
                            validateError.Assigns.Add(keyValuePair2);
                    }
                    validateError1.未設定のAssign.Add(validateError);
                }
                // A second pass over the same pairing. Each used pin whose assignment has both
                // gate and pin number empty gets its own unresolved-assignment finding, separate
                // from the leftover-key finding above.
                foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair in view.Pins.Zip<LibraryHasPin, LibraryHasPinAssign>((IEnumerable<LibraryHasPinAssign>) libraryHasSymbolGroup.PinAssigns))
                {
                    LibraryHasPin libraryHasPin = pair.Type1;
                    LibraryHasPinAssign libraryHasPinAssign = pair.Type2;
                    if (libraryHasPin.PinElec != ElectricType.NotUsePin.ToString() && libraryHasPinAssign.AssignGate.IsEmpty() && libraryHasPinAssign.AssignPinNumber.IsEmpty())
                    {
                        ValidateError未設定のAssign validateError = new ValidateError未設定のAssign()
                        {
                            CurrentSymbolGroup = libraryHasSymbolGroup,
                            Message = LM.GetResource(LM.Message.P2160)
                        };
                        validateError.Assigns.Add(libraryHasPinAssign);
                        validateError1.未設定のAssign.Add(validateError);
                    }
                }
            }
            // Lists for checks that found nothing stay untouched: null until read, or empty once
            // read.
            return validateError1;
        }

        /// <summary>
        /// シンボル作成(EditSymbolDialog)のエラー収集
        /// </summary>
        public static ValidateError Create(EditSymbolViewModel view)
        {
            // Collects pin-number findings for the symbol editor. Unlike the library overload,
            // this one writes back to the view's pins.
            ValidateError validateError1 = new ValidateError();
            List<string> stringList = new List<string>();
            foreach (SymbolHasPin pin in (IEnumerable<SymbolHasPin>) view.Pins)
            {
                // A pin whose number splits into nothing gets a P7004 finding and contributes no
                // numbers to the cross-pin check below.
                IEnumerable<string> strings1 = AbstractPin.SplitPinNumber(pin.PinNumber);
                if (strings1.IsEmpty<string>())
                {
                    ValidateErrorシンボルPinNoのエラー validateError = new ValidateErrorシンボルPinNoのエラー()
                    {
                        Message = Renrano_.Message(LM.Message.P7004)
                    };
                    validateError1.シンボルPinNoのエラー.Add(validateError);
                }
                else
                {
                    SymbolHasPin abstractPin = pin;
                    IEnumerable<string> strings2 = strings1;
                    // The pin's PinNumber is replaced with the rejoined form of its split numbers,
                    // so calling Create changes the view's data even when no finding results.
                    abstractPin.PinNumber = AbstractPin.JoinPinNumbers(strings2);
                    stringList.AddRange(strings2);
                }
            }
            string message;
            // Numbers from every pin that split successfully are checked together in one call.
            // When the checker reports a problem, its out message becomes the text of one more
            // finding.
            if (StringChecker.IsWrongPinNosFromSaveSymbol((IEnumerable<string>) stringList, out message))
            {
                ValidateErrorシンボルPinNoのエラー validateError = new ValidateErrorシンボルPinNoのエラー()
                {
                    Message = message
                };
                validateError1.シンボルPinNoのエラー.Add(validateError);
            }
            return validateError1;
        }
    }
}
