using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using System.ComponentModel;
using System.CodeDom.Compiler;

using System.Drawing.Drawing2D;
using System.Collections;

using System.Runtime.Serialization;

using ProtoBuf;
using Microsoft.CSharp;
using Renrano.Utility;



using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

using Renrano.Resources;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using NetTopologySuite.Geometries;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Type;

namespace Renrano.Data
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.cadtool.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.cadtool.example/2011", IsNullable = true)]
    [DataContract(Name = "Symbol", Namespace = "http://schemas.cadtool.example/2011")]
    [ProtoContract()]
    public partial class Symbol : AbstractEditData, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, IMatchIdHolder, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, ISchLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, ISchLibrarySystemAttributeReader, ISchLibrarySystemAttributeWriter, IBomAttributeReader, IModel, ITargetLibraryInfo, ISpiceSymbol, ISearchableLibrary, ISearchable, IProvidableSearchObject, IAbstractCollection, ILinkedSymbol, IUnLinkedSymbol, IForceObject
    {
        private Boolean helpPinAssignState;

        public new const string PARENT_LIBRARY_PROPERTY = "ParentLibrary";
        protected Library _parent_library;

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        protected RectangleLClass _cached_area_include_hidden = RectangleL.Empty;
        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember]
        protected RectangleLClass _cached_area_exclude_pin = RectangleL.Empty;


        [EditorBrowsable(EditorBrowsableState.Never)]
        private String libraryInstanceIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String symbolGroupInstanceIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String gateInstanceIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Boolean visibleField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int64 pointXField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int64 pointYField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DataDictionary innerObjectsField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private RaiseEventList<SymbolHasAttribute> attributesField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String alternateAxisSymbolPathField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Ccm2Workspace ccmWorkspaceField;

        #region IDefinitiondAttributeHolder implementation.

        IDefinitiondAttribute IDefinitiondAttributeReader.GetAttribute(DefinitionedAttribute attr)
        {
            return GetSymbolHasAttribute(attr);
        }

        String IDefinitiondAttributeReader.GetAttributeValue(DefinitionedAttribute attr)
        {
            SymbolHasAttribute attribute = GetSymbolHasAttribute(attr);

            if (attribute != null)
            {
                String value = attribute.Value;

                if (value != null)
                {
                    return value;
                }
            }

            return String.Empty;
        }

        void IDefinitiondAttributeWriter.SetAttribute(DefinitionedAttribute attr, String value)
        {
            SetSymbolHasAttribute(attr, value);
        }

        #endregion

        #region IMatchIdHolder implementation.

        public String GetMatchID()
        {
            return GetSymbolHasAttributeValue(DefinitionedAttribute.PartMatchID.ToString());
        }

        public void SetMatchID(String match_id)
        {
            if (ParentLibrary != null)
            {
                LibraryHasAttribute la = ParentLibrary.SetLibraryHasAttribute(DefinitionedAttribute.PartMatchID.ToString(), match_id);
                /**
                 * Mark all symbols referencing this library to dirty.
                 */
                foreach (IDataCoreInfo dci in BelongDataCore?.ParentProject?.GetSymbolsFromAllSheets(this.LibraryInstanceID).Select(x => x.Type1)?.ToArray() ?? new IDataCoreInfo[] { })
                {
                    dci.IsDirty = true;
                }
            }
            else
            {
                SetSymbolHasAttribute(DefinitionedAttribute.PartMatchID.ToString(), match_id);

                if (BelongDataCore != null)
                {
                    BelongDataCore.IsDirty = true;
                }
            }
        }

        #endregion
        #region ILibrary implementation.

        int ILibrary.LibID
        {
            get { return ID; }
        }

        bool ILibrary.IsLibExportBom
        {
            get { return IsExportBom; }
            set { IsExportBom = value; }
        }

        bool ILibrary.IsLibExportNetlist
        {
            get { return IsExportNetlist; }
            set { IsExportNetlist = value; }
        }

        bool ILibrary.IsLibUnAnnotateReference
        {
            get { return IsUnAnnotateReference; }
            set { IsUnAnnotateReference = value; }
        }

        bool ILibrary.IsLibOutputBom
        {
            get { return IsOutputBom; }
            set { IsOutputBom = value; }
        }

        bool ILibrary.IsLibLocked
        {
            get { return IsLocked; }
            set { IsLocked = value; }
        }
        #endregion
        #region ILibraryReference implemntation.

        int ILibraryReference.LibID
        {
            get { return ID; }
        }

        String ILibraryReference.LibReference
        {
            get { return this.Reference; }
            set { this.Reference = value; }
        }

        #endregion

        #region IAttributeHolder implementation.

        /// <summary>
        /// この部品の保持する属性を削除します。
        /// <para>削除される属性は、指定した属性名Setに含まれる名前のものです。</para>
        /// </summary>
        /// <param name="remove_names">削除される名前のSetを引数に渡します。</param>
        /// <returns>削除処理に成功すればtrue、失敗（保持しているの属性が一つも無い）ならfalseを返します。</returns>
        public bool RemoveAttributes(IEnumerable<String> remove_names)
        {
            bool re = false;

            HashSet<String> hash = remove_names as HashSet<String> ?? new HashSet<String>(remove_names);
            if (this.InnerObjects != null)
            {
                AttributeText[] attributeTexts = InnerObjects.Objects.OfType<AttributeText>().Where(x => hash.Contains(x.Attribute)).ToArray();
                if (attributeTexts.Any())
                {
                    foreach (var attr in attributeTexts)
                    {
                        InnerObjects.Remove(attr);
                    }
                    re = true;
                }
            }
            SymbolHasAttribute[] attrs = Attributes.Where(x => hash.Contains(x.Name)).ToArray();
            if (attrs.Any())
            {
                this.Attributes.RemoveRange(attrs);
                re = true;
            }

            return re;
        }

        /// <summary>
        /// この部品の保持する属性の値を削除します。
        /// <para>値を削除される属性は、指定した属性名Setに含まれる名前のものです。</para>
        /// </summary>
        /// <param name="remove_names">値を削除される名前のSetを引数に渡します。</param>
        /// <returns>削除処理に成功すればtrue、失敗（保持しているの属性が一つも無い）ならfalseを返します。</returns>
        public bool RemoveAttributeValues(IEnumerable<String> remove_names)
        {
            bool re = false;

            HashSet<String> hash = remove_names as HashSet<String> ?? new HashSet<String>(remove_names);
            if (this.InnerObjects != null)
            {
                AttributeText[] attributeTexts = InnerObjects.Objects.OfType<AttributeText>().Where(x => hash.Contains(x.Attribute)).ToArray();
                if (attributeTexts.Any())
                {
                    foreach (AttributeText attr in attributeTexts)
                    {
                        ((ILinkedAttribute)attr).Value = null;
                        ((IUnLinkedAttribute)attr).Value = null;
                    }
                    re = true;
                }
            }
            SymbolHasAttribute[] attrs = Attributes.Where(x => hash.Contains(x.Name)).ToArray();
            if (attrs.Any())
            {
                foreach (SymbolHasAttribute attr in attrs)
                {
                    attr.Value = null;
                }
                re = true;
            }

            return re;
        }

        public String[] GetAttributeNames()
        {
            HashSet<string> hash_set = new HashSet<string>(Attributes.Select(x => x.Name));

            if (InnerObjects != null)
            {
                hash_set.AddRange(InnerObjects.Objects.OfType<AttributeText>().Select(x => x.Attribute));
            }

            List<string> list = hash_set.ToList();
            list.Sort();

            return list.ToArray();
        }

        #endregion

        #region ILibraryAttributeReader implemantation

        /// <remarks/>
        IEnumerable<ILibraryAttribute> ILibraryAttributeReader.GetAttributes()
        {
            return GetAttributes();
        }

        IEnumerable<ILibraryAttribute> ILibraryAttributeReader.GetSortAndFilterAttributes(IDisplayAttributeOption option)
        {
            DisplayAttributeProvider provider = new DisplayAttributeProvider(option);

            /**
               * Return this property's attributes.
               */
            if (ParentLibrary == null)
            {
                HashSet<String> visible_attr_name_set = GetVisibleInnerAttributeNames();

                IEnumerable<SymbolHasAttribute> spha = provider.GetVisibleAttributes(GetAttributesFromQID(null).OfType<IDisplayableAttribute>().ToList(), false).Select(x => x as SymbolHasAttribute);

                foreach (SymbolHasAttribute attr in spha)
                {
                    attr.Visible = visible_attr_name_set.Contains(attr.Name);
                }

                return spha;
            }
            else
            {
                HashSet<String> visible_attr_name_set = GetVisibleInnerAttributeNames();

                /**
                 * Create copy of Attributes to process sorting & filtering.
                 */
                List<IDisplayableAttribute> sph_list = provider.GetVisibleAttributes(ParentLibrary.GetAttributesFromQID(null).OfType<IDisplayableAttribute>().ToList(), ParentLibrary.IsCcm2);
                IEnumerable<LibraryHasAttribute> spha = sph_list.Select(x => x as LibraryHasAttribute);

                foreach (LibraryHasAttribute attr in spha)
                {
                    attr.Visible = visible_attr_name_set.Contains(attr.Name);
                }

                return spha;
            }
        }

        /// <remarks/>
        ILibraryAttribute ILibraryAttributeReader.GetAttribute(String attribute, bool include_symbol_attributes)
        {
            if (ParentLibrary != null)
            {
                /**
                 * Return attribute defined by this library.
                 */
                LibraryHasAttribute re = ParentLibrary.GetLibraryHasAttribute(attribute);
                if (re != null)
                {
                    return re;
                }

                if (include_symbol_attributes)
                {
                    /**
                     * Return attribute defined by this library's inner symbols.
                     */
                    QID.QID qid = GetLookupQid();
                    LibraryHasAttribute re2 = ParentLibrary.GetLibraryHasAttribute(attribute, qid);
                    if (re2 != null)
                    { return re2; }
                }
            }
            else
            /**
             * Return attribute defined by this symbol.
             */
            {
                SymbolHasAttribute re = GetSymbolHasAttribute(attribute);
                if (re != null)
                {
                    return re;
                }

                if (include_symbol_attributes)
                {
                    /**
                     * Return attribute defined by this library's inner symbols.
                     */
                    QID.QID qid = GetLookupQid();
                    SymbolHasAttribute re2 = GetSymbolHasAttribute(attribute, qid);
                    if (re2 != null)
                    { return re2; }
                }
            }

            return null;
        }

        /// <remarks/>
        ILibraryAttribute ILibraryAttributeReader.GetAttributeByViewName(String view_name, bool include_symbol_attributes)
        {
            if (ParentLibrary != null)
            {
                /**
                 * Return attribute defined by this library.
                 */
                LibraryHasAttribute re = ParentLibrary.GetLibraryHasAttributeByViewName(view_name);
                if (re != null)
                {
                    return re;
                }

                if (include_symbol_attributes)
                {
                    /**
                     * Return attribute defined by this library's inner symbols.
                     */
                    QID.QID qid = GetLookupQid();
                    LibraryHasAttribute re2 = ParentLibrary.GetLibraryHasAttribute(view_name, qid);
                    if (re2 != null)
                    {
                        return re2;
                    }
                }
            }
            else
            /**
             * Return attribute defined by this symbol.
             */
            {
                SymbolHasAttribute re = GetSymbolHasAttributeByViewName(view_name);
                if (re != null)
                {
                    return re;
                }
            }

            return null;
        }

        /// <remarks/>
        ILibraryAttribute ILibraryAttributeReader.GetAttributeToBom(String path)
        {
            if (this.ParentLibrary != null)
            {
                return ((ILibraryAttributeReader)this.ParentLibrary).GetAttributeToBom(path);
            }
            else
            {
                String prefix = DefinitionedAttributePrefixs.Symbol.ToString();
                if (path.StartsWith(prefix))
                {
                    path = path.Substring(prefix.Length);
                    path = DefinitionedAttribute.ToViewName(path);
                    QID.QID qid = GetLookupQid();
                    SymbolHasAttribute sha = GetSymbolHasAttributeByViewName(path, qid);
                    return sha;
                }
                else
                {
                    return this.GetSymbolHasAttribute(path);
                }
            }
        }

        private QID.QID GetLookupQid()
        {
            String opath = GetAlternateAxisSymbolPath();

            if (opath.IsEmpty())
            {
                opath = this.Path;
            }

            return opath.PathToQID();
        }

        ILibraryAttribute ILibraryAttributeReader.GetAttributeToBomByViewName(String view_name)
        {
            if (this.ParentLibrary != null)
            {
                return ((ILibraryAttributeReader)this.ParentLibrary).GetAttributeToBomByViewName(view_name);
            }
            else
            {
                String prefix = DefinitionedAttributePrefixs.Symbol.ToString();
                if (view_name.StartsWith(prefix))
                {
                    view_name = view_name.Substring(prefix.Length);
                }
                else
                {
                    return GetSymbolHasAttributeByViewName(view_name);
                }

                QID.QID qid = GetLookupQid();
                SymbolHasAttribute sha = GetSymbolHasAttributeByViewName(view_name, qid);
                return sha;
            }
        }

        #endregion

        #region ILibraryAttributeWriter implemantation

        void ILibraryAttributeWriter.SetAttribute(String attribute, String value, bool visible, String qid)
        {
            ((ILibraryAttributeWriter)this).SetAttribute(attribute, value, qid);
            ((ILibraryAttributeWriter)this).SetAttribute(attribute, visible, qid);
        }

        /// <remarks/>
        void ILibraryAttributeWriter.SetAttribute(String attribute, String value, String qid)
        {
            if (this.ParentLibrary != null)
            {
                this.ParentLibrary.SetLibraryHasAttribute(attribute, value, qid);
            }
            else
            {
                this.SetSymbolHasAttribute(attribute, value, qid);
            }
        }

        void ILibraryAttributeWriter.SetAttribute(String attribute, bool visible, string qid)
        {
            if (this.ParentLibrary != null)
            {
                this.ParentLibrary.SetLibraryHasAttribute(attribute, visible, qid);
            }
            else
            {
                this.SetSymbolHasAttribute(attribute, visible, qid);
            }
        }

        #endregion

        #region ISchLibrarySystemAttributeHolder implemantation

        bool ILibrarySystemAttributeReader.IsLibNoMount { get { return !IsExportBom; } }
        bool ILibrarySystemAttributeReader.IsLibOutputBom { get { return IsOutputBom; } }
        bool ILibrarySystemAttributeReader.IsLibMecanismElement { get { return !IsExportNetlist; } }
        bool ILibrarySystemAttributeReader.IsLibUnAnnotateReference { get { return IsUnAnnotateReference; } }
        bool ILibrarySystemAttributeReader.IsLibVariationComponent { get { return IsVariationComponent; } }
        bool ILibrarySystemAttributeReader.IsLibUseBottomFootprint { get { return UseBottomFootprint; } }

        String ILibrarySystemAttributeReader.LibReference { get { return this.Reference; } }
        ElectricalPartType.BitType ILibrarySystemAttributeReader.LibElectricalPartType
        {
            get
            {
                ElectricalPartType.BitType value;
                if (Enum.TryParse(((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.ElectricalPartType), false, out value))
                {
                    return value;
                }
                return default(ElectricalPartType.BitType);
            }
        }
        MountType.BitType ILibrarySystemAttributeReader.LibMountType
        {
            get
            {
                MountType.BitType value;
                if (Enum.TryParse(((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.MountType), false, out value))
                {
                    return value;
                }
                return default(MountType.BitType);
            }
        }
        String ILibrarySystemAttributeReader.LibValue { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Value); } }
        String ILibrarySystemAttributeReader.LibPCBFootprint { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.PCBFootprint); } }
        String ILibrarySystemAttributeReader.LibDigi_Key_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Digi_Key_Part_Number); } }
        String ILibrarySystemAttributeReader.LibChip1Stop_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Chip1Stop_Part_Number); } }
        String ILibrarySystemAttributeReader.LibRS_Components_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.RS_Components_Part_Number); } }
        String ILibrarySystemAttributeReader.LibMouser_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Mouser_Part_Number); } }
        String ILibrarySystemAttributeReader.LibCoreStaff_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.CoreStaff_Part_Number); } }
        #endregion
        #region ISchLibrarySystemAttributeWriter implemantation

        void ILibrarySystemAttributeWriter.SetIsLibNoMount(bool value) { this.IsExportBom = !value; }
        void ILibrarySystemAttributeWriter.SetIsLibOutputBom(bool value) { this.IsOutputBom = value; }
        void ILibrarySystemAttributeWriter.SetIsLibMecanismElement(bool value) { this.IsExportNetlist = !value; }
        void ILibrarySystemAttributeWriter.SetIsLibUnAnnotateReference(bool value) { IsUnAnnotateReference = value; }

        void ILibrarySystemAttributeWriter.SetLibReference(string value)
        {
            this.Reference = value;
        }
        void ILibrarySystemAttributeWriter.SetLibElectricalPartType(ElectricalPartType.BitType value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.ElectricalPartType, value.ToStringOrEmpty()); }
        void ILibrarySystemAttributeWriter.SetLibMountType(MountType.BitType value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.MountType, value.ToStringOrEmpty()); }
        void ILibrarySystemAttributeWriter.SetLibValue(String value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Value, value.ToStringOrEmpty()); }
        void ILibrarySystemAttributeWriter.SetLibPCBFootprint(String value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.PCBFootprint, value.ToStringOrEmpty()); }
        void ILibrarySystemAttributeWriter.SetLibDigi_Key_Part_Number(String value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Digi_Key_Part_Number, value.ToStringOrEmpty()); }
        #endregion
    }
}
