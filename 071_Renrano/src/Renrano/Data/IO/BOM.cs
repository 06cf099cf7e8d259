/*
 * Manages which BOM I/O implementation is active and builds BOM upload text from a project's
 * libraries. BOM holds one static IBomIO, which starts as an empty implementation; the initialize
 * and switch methods replace it only after checking a global flag and the application role.
 * BomCbmElementAttribute is built from a project, the element attributes the upload format asks
 * for, and an assign setting. Its constructor first touches every library ID through a background
 * call while pumping progress, then maps each requested attribute to an assigned attribute name.
 * Callers can then adjust assignments, call GetValidationError, and call Create or CreateVariation
 * to produce comma-separated quoted lines, one per library.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Soap.CBM;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    public class BOM
    {
        public const bool USE_CBM_SERVICE = true;

        /// <summary>
        /// The current I/O is wrapped in a StateCondition whose initial state is BomEmptyIO, so
        /// there is an empty implementation before any switch.
        /// </summary>
        private static StateCondition<IBomIO> _cbm_io = new StateCondition<IBomIO>(new BomEmptyIO(), null);

        /// <summary>
        /// Set only in SetCbmIO, together with CbmIO; it is true only while the active I/O is
        /// something other than BomEmptyIO.
        /// </summary>
        public static bool UseCbmIO { get; private set; }

        public static IBomIO CbmIO
        {
            get { return _cbm_io.State; }
            // Each assignment replaces the whole StateCondition instead of changing the existing
            // one.
            private set { _cbm_io = new StateCondition<IBomIO>(value, null); }
        }

        /// <summary>
        /// Null is treated as a request for the empty implementation, so passing null switches to
        /// BomEmptyIO and clears UseCbmIO.
        /// </summary>
        public static void SetCbmIO(IBomIO io)
        {
            io = io ?? new BomEmptyIO();
            CbmIO = io;
            UseCbmIO = io != null && !(io is BomEmptyIO);
        }

        /// <summary>
        /// Startup entry point. It returns false without touching the I/O when the global UseCBM
        /// flag is off or the role is community; otherwise it enables the CBM I/O. Any exception is
        /// shown to the user through ShowInitializeError, and the method then returns false.
        /// </summary>
        public static bool InitializeCbm2IO_v7_start_renrano()
        {
            Logger.Default.TraceFunctionEntry();
            try
            {
                if (Web.GlobalFlag.Instance.UseCBM == false)
                {
                    Logger.Default.TraceFunctionExit();
                    return false;
                }
                if (Utility.Const.ApplicationRole.IsCommunity())
                {
                    Logger.Default.TraceFunctionExit();
                    return false;
                }
                var result = SwitchCbmIO(true, false, true);
                Logger.Default.TraceFunctionExit();
                return result;
            }
            catch (System.Exception ex)
            {
                ShowInitializeError(ex);
            }
            Logger.Default.TraceFunctionExit();
            return false;
        }

        /// <summary>
        /// Runtime switch with the same flag and role gates as startup. A dry run returns true
        /// without changing anything, so it only tells the caller whether the gates pass. Failures
        /// here are logged, not shown in a dialog.
        /// </summary>
        public static bool InitializeCbm2IO_v7_switch(bool enable, bool dryrun)
        {
            if (Web.GlobalFlag.Instance.UseCBM == false) return false;
            if (Utility.Const.ApplicationRole.IsCommunity()) return false;

            try
            {
                if (dryrun)
                {
                    return SwitchCbmIO(enable, true, true);
                }
                return SwitchCbmIO(enable, false, false);
            }
            catch (System.Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        private static bool SwitchCbmIO(bool enable, bool dryrun, bool is_start)
        {
            // A dry run returns before any state change.
            if (dryrun) return true;

            if (enable)
            {
                // When a BomCbmIO is already active it is kept, so repeated enables do not run
                // Setup again.
                if (!(CbmIO is BomCbmIO))
                {
                    SetCbmIO(new BomCbmIO().Setup());
                }
            }
            else
            {
                // Disabling resets to the empty implementation, which also clears UseCbmIO through
                // SetCbmIO.
                SetCbmIO(new BomEmptyIO());
            }
            return true;
        }

        /// <summary>
        /// IO errors and access errors each get their own message. Any other exception shows a
        /// general message and is also sent as an error report; only this last path sends a report.
        /// </summary>
        private static void ShowInitializeError(System.Exception ex)
        {
            if (ex is System.IO.IOException io_ex)
            {
                MessageDialog.Show(System.Renrano_.Message(System.LM.Message.E_215, io_ex.Message), MessageDialog.CaptionType.Error);
                return;
            }
            if (ex is System.UnauthorizedAccessException access_ex)
            {
                MessageDialog.Show(System.Renrano_.Message(System.LM.Message.E_217, access_ex.Message), MessageDialog.CaptionType.Error);
                return;
            }
            MessageDialog.Show(System.Renrano_.Message(System.LM.Message.E_863, ex.Message), MessageDialog.CaptionType.Error);
            Web.Rest.Helper.SendErrorReport(ex);
        }
    }

    public class BomCbmElementAttribute
    {
        /// <summary>
        /// Pairs one attribute requested by the upload format (name, required flag, key from the
        /// base) with the name of the project attribute that will supply its value.
        /// AssignedAttribute stays null when the setting has no entry for that name.
        /// </summary>
        public class UploadElementAttribute : CbmBomFormat.ElementAttributeInfo
        {
            public string AssignedAttribute;

            public UploadElementAttribute(string name, bool required, string assigned_attribute)
                : base(name, required)
            {
                AssignedAttribute = assigned_attribute;
            }

            public override string ToString()
            {
                return string.Format("Name={0}, Key={1}, Required={2}, AssignedAttribute={3}", Name, Key, Required, AssignedAttribute);
            }
        }
        /// <summary>
        /// Identifies one library that failed validation; instances sort by Reference using
        /// ReferenceComparer.
        /// </summary>
        public class ErrorLibraryInfo : System.IComparable<ErrorLibraryInfo>
        {
            private readonly string _reference;

            private readonly string _component_file_name;

            private readonly Library _library;

            public string Reference
            {
                get { return _reference; }
            }

            public string ComponentFileName
            {
                get { return _component_file_name; }
            }

            public Library Library
            {
                get { return _library; }
            }

            public ErrorLibraryInfo(string reference, string component_file_name, Library library)
            {
                _reference = reference;
                _component_file_name = component_file_name;
                _library = library;
            }

            /// <summary>
            /// Because the implementation is explicit, this order is used only through
            /// IComparable&lt;ErrorLibraryInfo&gt;, for example by List.Sort.
            /// </summary>
            int System.IComparable<ErrorLibraryInfo>.CompareTo(ErrorLibraryInfo other)
            {
                return Utility.Collection.ReferenceComparer.Instance.Compare(Reference, other.Reference);
            }
        }

        /// <summary>
        /// Result of GetValidationError: the first required attribute that has no value, together
        /// with every library that lacks it.
        /// </summary>
        public class ValidationError
        {
            private readonly string _attribute_name;

            private readonly string _assigned_attribute;

            private readonly List<ErrorLibraryInfo> _error_libraries;

            public string AttributeName
            {
                get { return _attribute_name; }
            }

            public string AssignedAttribute
            {
                get { return _assigned_attribute; }
            }

            public List<ErrorLibraryInfo> ErrorLibraries
            {
                get { return _error_libraries; }
            }

            public ValidationError(string attribute_name, string assigned_attribute, List<ErrorLibraryInfo> error_libraries)
            {
                _attribute_name = attribute_name;
                _assigned_attribute = assigned_attribute;
                _error_libraries = error_libraries;
            }
        }

        private Renrano.Data.Project _project;
        /// <summary>
        /// The project's library set, which validation, line creation and the placement-side check
        /// all iterate.
        /// </summary>
        private BomCbmLibraries _libraries;

        /// <summary>
        /// Built once in the constructor, in the order of the format's attribute info; this order
        /// is the column order of every line CreateLine produces.
        /// </summary>
        private List<UploadElementAttribute> _upload_element_attributes;

        /// <summary>
        /// Taken from the setting and changeable later; while false, the placement-side column is
        /// written empty.
        /// </summary>
        private bool _is_include_placement_side;

        public BomCbmElementAttribute(Renrano.Data.Project project, IEnumerable<CbmBomFormat.ElementAttributeInfo> element_attribute_info, CbmBomAssignSetting setting)
        {
            _project = project;
            _libraries = new BomCbmLibraries(project);
            _is_include_placement_side = setting.IsIncludePlacementSide;

            // エレメント情報の取得
            TouchLibraries();

            // エレメント属性情報の構築
            CreateUploadElementAttributes(element_attribute_info, setting);
        }

        /// <summary>
        /// Touches all library header IDs through the CCM API on a worker task while the calling
        /// thread polls. Increments reported by the task reach the sub-navigator only when
        /// FlushIncrements runs on this thread. Exceptions from the API are discarded inside the
        /// task, so the loop ends once the task finishes either way.
        /// </summary>
        private void TouchLibraries()
        {
            using (var navi = ProgressNavigator.CreateNavigator())
            {
                // The snapshot's length sizes the sub-navigator, and the task enumerates this
                // fixed array.
                var libs = _libraries.ToArray();
                // 進捗バーを分割して渡す
                using (var _sub_navigator_ems = navi.CreateSubNavigator(0.8, libs.Length))
                {
                    _sub_navigator_ems.CurrentStep = 0;
                    var reporter = new BomCbmLibraries.ProgressIncrementReporter(_sub_navigator_ems);
                    var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            Soap.CCM.API.Touches(libs.Select(_ => _.Header.ID), reporter.Increment);
                        }
                        catch { }
                    });
                    // The do-while flushes at least once, even when the task completes at once.
                    do
                    {
                        // 都度、sleepに入らないとreporter.Incrementでフリーズするので
                        System.Threading.Thread.Sleep(1);
                        reporter.FlushIncrements();
                    }
                    while (task.IsCompleted == false);
                }
            }
        }

        /// <summary>
        /// Each attribute the format requests becomes one entry, even when the setting has no
        /// match. If the setting lists a name more than once, the last entry wins; for example,
        /// setting entries Maker=A then Maker=B give Maker the assigned attribute "B".
        /// </summary>
        private void CreateUploadElementAttributes(IEnumerable<CbmBomFormat.ElementAttributeInfo> element_attribute_info, CbmBomAssignSetting setting)
        {
            _upload_element_attributes = new List<UploadElementAttribute>();

            var attributes = setting.ElementAttributes.GroupBy(_ => _.Name).ToDictionary(_ => _.Key, _ => _.Last());

            foreach (var required_attri in element_attribute_info)
            {
                var attribute = attributes.At(required_attri.Name);
                // The null-conditional leaves AssignedAttribute null when no setting entry was
                // found.
                _upload_element_attributes.Add(new UploadElementAttribute(required_attri.Name, required_attri.Required, attribute?.Value));
            }
        }

        /// <summary>
        /// Turns the current assignments back into setting objects, including edits made through
        /// SetUploadElementAttributeAssigendAttribute.
        /// </summary>
        public IEnumerable<CbmSettingElementAttribute> GetSettingAttributes()
        {
            return _upload_element_attributes.Select(_ => new CbmSettingElementAttribute(_.Name, _.AssignedAttribute));
        }

        public bool IsIncludePlacementSide() => _is_include_placement_side;

        public void SetIsIncludePlacementSide(bool is_include_placement_side) => _is_include_placement_side = is_include_placement_side;

        /// <summary>
        /// 次の状態を調査
        /// 実装面の属性を持たないライブラリが一つでも存在する
        /// true: ある / false: ない
        /// </summary>
        public bool IsEmptyPlacementSideExist()
        {
            // Stops at the first library without a PlacementSide attribute; an empty library set
            // gives false.
            foreach (var lib in _libraries)
            {
                var attr = lib.GetLibraryHasAttribute(DefinitionedAttribute.PlacementSide);
                if (attr == null) return true;
            }
            return false;
        }

        /// <summary>
        /// With the flag set, only the manufacture, user and part-number keys are yielded. The list
        /// is iterated through a snapshot taken when enumeration starts.
        /// </summary>
        public IEnumerable<UploadElementAttribute> GetUploadElementAttributes(bool is_only_assignable_attributes = false)
        {
            foreach (var attribute in _upload_element_attributes.ToArray())
            {
                // 登録不可属性は除く
                if (is_only_assignable_attributes == true && IsAssignableKey(attribute.Key) == false) continue;
                yield return attribute;
            }
        }

        public void SetUploadElementAttributeAssigendAttribute(string name, string assigned_attribute)
        {
            // The name match is exact and case-sensitive; an unknown name leaves every entry
            // unchanged.
            var attribute = _upload_element_attributes.Where(_ => _.Name.Equals(name)).FirstOrDefault();
            if (attribute == null) return;
            attribute.AssignedAttribute = assigned_attribute;
        }

        /// <summary>
        /// Checks required attributes in format order and returns only the first that fails, or
        /// null when every required value is present. Each value is computed the same way as in
        /// Create, with no-mount taken from !IsExportBom. Example: if Maker and PartNumber are both
        /// required and two libraries lack Maker, the result names Maker with those two libraries,
        /// and PartNumber is not checked.
        /// </summary>
        public ValidationError GetValidationError()
        {
            foreach (var required_attribute in _upload_element_attributes)
            {
                // required=trueではない属性はスルー
                if (required_attribute.Required == false) continue;
                // リファレンスの属性はスルー
                if (required_attribute.Key == CbmBomFormat.ElementAttributeKey.ElementAttributeKeyReference) continue;

                var errorLibraries = new List<ErrorLibraryInfo>();
                foreach (var lib in _libraries)
                {
                    if (GetAttributeValue(required_attribute, lib, lib.IsExportBom == false).IsEmpty())
                    {
                        errorLibraries.Add(new ErrorLibraryInfo(lib.Reference, lib.SharedLibraryName, lib));
                    }
                }

                // 値なしならエラー
                if (errorLibraries.Any())
                {
                    return new ValidationError(required_attribute.Name, required_attribute.AssignedAttribute, errorLibraries);
                }
            }
            return null;
        }

        /// <summary>
        /// Writes one line per library, joined by CRLF with no trailing newline; each library's
        /// no-mount state is !IsExportBom.
        /// </summary>
        public string Create()
        {
            return string.Join("\r\n", _libraries.Select(_ => CreateLine(_)));
        }

        public string CreateVariation()
        {
            var csv = string.Empty;
            var num = 1;
            var vset = _project.ProjectEnvironment.VariationSetting;
            foreach (var vname in vset.VariationNames)
            {
                csv += "@variant@\r\n" + Quote(num++.ToString()) + "," + Quote(vname.Value) + "," + Quote(vname.Identifier);

                // variation登録部品情報
                var lines = new List<string>();
                foreach (var lib in _libraries)
                {
                    var impl = vset.GetVariationState(vname.Value, lib.InstanceID);
                    if (impl != null && lib.IsVariationComponent) //variation部品
                    {
                        // An Alternate state writes the alternate library in place of the
                        // original.
                        if (impl?.GetImplementationStatus() == VariationSetting.ImplementationStatus.Alternate)
                        {//代替部品登録
                            var alter_lib = impl.GetAlternateLibrary();
                            // A missing alternate stops the whole export with an exception that
                            // names the reference.
                            if (alter_lib == null) throw new System.Exception(lib.Reference + " " + System.Renrano_.Message(System.LM.Message.E_1313));

                            // The alternate gets the original's reference, so the row still
                            // identifies that position. This sets the property on the object that
                            // GetAlternateLibrary returns.
                            alter_lib.Reference = lib.Reference;
                            // Here no-mount comes from the variation state, not from IsExportBom.
                            lines.Add(CreateLine(alter_lib, impl.IsNoMount()));
                        }
                        else
                        {
                            lines.Add(CreateLine(lib, impl.IsNoMount()));
                        }
                    }
                }
                csv += "\r\n" + string.Join("\r\n", lines) + "\r\n";
            }

            return csv;
        }

        #region Function

        /// <summary>
        /// Only these three keys take a user-assigned project attribute; the other keys get fixed
        /// values in GetAttributeValue.
        /// </summary>
        private bool IsAssignableKey(CbmBomFormat.ElementAttributeKey key)
        {
            return key.EqualsAny(CbmBomFormat.ElementAttributeKey.ElementAttributeKeyManufacture
                                , CbmBomFormat.ElementAttributeKey.ElementAttributeKeyUser
                                , CbmBomFormat.ElementAttributeKey.ElementAttributeKeyPartNumber);
        }

        /// <summary>
        /// Columns follow the order of _upload_element_attributes.
        /// </summary>
        private string CreateLine(Library lib, bool no_mount)
        {
            return string.Join(",", _upload_element_attributes.Select(_ => GetQuotedValue(_, lib, no_mount)));
        }

        private string GetQuotedValue(UploadElementAttribute uploadelementattribute, Library lib, bool no_mount)
        {
            return Quote(GetAttributeValue(uploadelementattribute, lib, no_mount));
        }

        /// <summary>
        /// Resolves one cell. Keys with no case here, and cases that find nothing, fall through to
        /// the empty string at the end.
        /// </summary>
        private string GetAttributeValue(UploadElementAttribute uploadelementattribute, Library lib, bool no_mount)
        {
            switch (uploadelementattribute.Key)
            {
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyReference:
                {
                    return lib.Reference;
                }
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyManufacture:
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyPartNumber:
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyUser:
                {
                    var value = uploadelementattribute.AssignedAttribute ?? string.Empty;
                    // A null result means the name is a custom attribute, which is handled by
                    // GetAttributeToBom in the else branch.
                    var definitioned_attribute = value.ToDefinitionedAttribute();

                    /* UpLoadElementAttributeは、カスタム属性を含めたすべての属性が登録可能。
                     * ここでは、BitTypeによる出力値を切り替えたい属性を実装している。
                     * 以下で処理しないものは、GetAttributeToBom(key).DisplayValueで共通処理。
                     * ライブラリ属性ビットと、カスタム属性で分岐が存在(GetAttributeToBom(key))
                     * そのため、ここでDefinitionedAttributeにCastしているが、
                     * 理想的には、クラスの派生を挟んで実装を分けて共通処理を見えづらくしない
                     */
                    if (definitioned_attribute != null)
                    {
                        switch (definitioned_attribute.ToBitType())
                        {
                        case DefinitionedAttribute.BitType.Library_Name:
                            return lib.Header.Name;

                        case DefinitionedAttribute.BitType.Library_3rd_Scm_Data_Path:// SymbolFileName
                            // Uses the lowest-numbered gate in the active symbol group that has a
                            // symbol link.
                            return lib.GetLibraryHasSymbolGroup(lib.ActiveSymbolGroupInstanceID).Gates
                                .OrderBy(_ => _.GateNumber).Where(_ => _.SymbolLink != null).First().SymbolLink.GetSymbolFileName(true);

                        case DefinitionedAttribute.BitType.Library_3rd_Pmf_Data_Path:// TopFootprintFileName
                        case DefinitionedAttribute.BitType.Library_3rd_Pmf_Data_Path_Temp:// TopFootprintFileName
                        {
                            var af = lib.TopFootprints.GetActiveAssignedFootprint();
                            // This break leaves only the inner switch; the outer break then
                            // returns an empty string.
                            if (af == null) break;
                            return af.GetFootPrintName(true);
                        }
                        case DefinitionedAttribute.BitType.Library_3rd_Pmf_PKG_b: // BottomFootprintFileName
                        {
                            var af = lib.BottomFootprints.GetActiveAssignedFootprint();
                            if (af == null) break;
                            return af.GetFootPrintName(true);
                        }
                        default:
                        {
                            var lp = ((ILibraryAttributeReader)lib).GetAttributeToBom(value);
                            if (lp == null) break;
                            return lp.DisplayValue;
                        }
                        }
                    }
                    else
                    {
                        var lp = ((ILibraryAttributeReader)lib).GetAttributeToBom(value);
                        if (lp == null) break;
                        return lp.DisplayValue;
                    }

                    break;
                }
                // Takes the library's CCM_ID attribute, or an empty string when the library has
                // none.
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyCcmID:
                {
                    var attr = lib.GetLibraryHasAttribute(DefinitionedAttribute.CCM_ID);
                    if (attr == null) break;
                    return attr.Value;
                }
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyQuantity:
                {
                    // The quantity is "1" for mounted and "0" for no-mount; the no-mount key below gives the
                    // same fact as "true"/"false".
                    return no_mount ? "0" : "1";
                }
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyNoMount:
                {
                    return no_mount ? "true" : "false";
                }
                case CbmBomFormat.ElementAttributeKey.ElementAttributeKeyPlacementSide:
                {
                    // While placement side is excluded, this column is empty for every library.
                    if (_is_include_placement_side == false) break;
                    var attr = lib.GetLibraryHasAttribute(DefinitionedAttribute.PlacementSide);
                    return attr?.Value ?? string.Empty;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Example: a"b becomes "a""b". Null becomes two quote characters, because Concat treats
        /// the null piece as empty.
        /// </summary>
        private string Quote(string rhs)
        {
            // Values are wrapped in double quotes; quotes inside a value are doubled.
            return string.Concat("\"", rhs?.Replace("\"", "\"\""), "\"");
        }

        /// <summary>
        /// By default a library that is not exported to the BOM is written as no-mount, which gives
        /// quantity "0" and no-mount "true".
        /// </summary>
        private string CreateLine(Library lib)
        {
            return CreateLine(lib, !lib.IsExportBom);
        }

        #endregion
    }
}
