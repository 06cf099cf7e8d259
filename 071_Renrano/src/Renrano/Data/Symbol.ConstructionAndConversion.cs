/*
 * Partial Symbol class that gives a placed schematic symbol its library-facing properties,
 * attribute lookups, search, hashing, conversion and constructors. Most properties follow one
 * rule: when ParentLibrary is set, the value is read from and written to that library, and
 * otherwise it comes from the symbol's own attributes with a fixed default. GetBomAttribute and
 * ITargetLibraryInfo.GetAttributeValue turn an attribute name into a DefinitionedAttribute.BitType
 * and build the text from footprints, link paths, CCM settings or plain attributes. Link paths are
 * resolved by ResolveLinkPath and may be cached in a caller-supplied dictionary under the key from
 * GetLinkKey. SPICE calls are forwarded to the parent library, and the constructors set identity,
 * placement and instance ids.
 */
namespace Renrano.Data
{
    using System;
    using System.Text;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using Renrano.Utility;
    using Renrano.Data;
    using Renrano.Type;
    using Renrano.Data.IO;
    using Renrano.Data.Extension;
    using System.Collections.Concurrent;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Extension;
    using MessagePack;
    using Renrano.Data.Web;
    using Renrano.Data.Interface;
    using Renrano.Utility.Interface;
    


    public partial class Symbol : Renrano.Data.AbstractEditData, Renrano.Data.Interface.IDefinitiondAttributeHolder, Renrano.Data.Interface.IDefinitiondAttributeReader, Renrano.Data.Interface.IDefinitiondAttributeWriter, Renrano.Data.Interface.IMatchIdHolder, Renrano.Data.Interface.ILibrary, Renrano.Data.Interface.ILibraryReference, Renrano.Data.Interface.ILibraryAttributeHolder, Renrano.Data.Interface.ILibraryAttributeReader, Renrano.Data.Interface.ILibraryAttributeWriter, 
        Renrano.Data.Interface.ISchLibrarySystemAttributeHolder, Renrano.Data.Interface.ILibrarySystemAttributeHolder, Renrano.Data.Interface.ILibrarySystemAttributeReader, Renrano.Data.Interface.ILibrarySystemAttributeWriter, Renrano.Data.Interface.ISchLibrarySystemAttributeReader, Renrano.Data.Interface.ISchLibrarySystemAttributeWriter, Renrano.Data.Interface.IBomAttributeReader, Renrano.Data.Interface.IModel, Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, Renrano.Data.Interface.ISpiceSymbol, 
        Renrano.Data.Interface.ISearchableLibrary, Renrano.Data.Interface.ISearchable, Renrano.Data.Interface.IProvidableSearchObject, Renrano.Data.Interface.IAbstractCollection, Renrano.Data.Interface.ILinkedSymbol, Renrano.Data.Interface.IUnLinkedSymbol, Renrano.Data.Interface.IForceObject
    {

        [ProtoIgnoreAttribute()]
        [IgnoreDataMember]
        [XmlIgnoreAttribute()]
        public string Reference
        {
            // With a parent library, the library's Reference wins and the symbol's own Reference
            // attribute is ignored. Without one, the value of the symbol's Reference attribute is
            // returned, or null when the symbol has no such attribute.
            get
            {
                switch (ParentLibrary)
                {
                    case { } l: return l.Reference;
                    default: var attr = GetSymbolHasAttribute(DefinitionedAttribute.Reference); return attr is { } a 
                        ? a.Value
                        : null;
                }
            }
            // Writes go to the same place reads come from: the parent library when there is one,
            // so the symbol's own attribute is left unchanged in that case.
            set
            {
                switch (ParentLibrary)
                {
                    case { } l: l.Reference = value; return;
                    default:SetSymbolHasAttribute(DefinitionedAttribute.Reference, value); return;
                }
            }
        }
        
        /// <summary>
        /// プロジェクト上と実データ状の完全な名称
        /// 
        /// ゲートフッターの付与
        /// 
        /// (次の優先度による条件分岐あり)
        /// 
        /// 1.ParentLibraryの参照
        /// 
        /// 2.Symbolの参照
        /// 
        /// 3.デフォルトの属性名(ユーザー変更されている可能性はあり)
        /// 
        /// ゲートに関連するシンボルグループのゲートが複数のときのみゲートフッターを付ける
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember]
        [ProtoIgnoreAttribute()]
        public string ReferenceWithGateFooter
        {
            // Resolution order is library attribute, then symbol attribute, then the text of
            // DefinitionedAttribute.Reference as a fallback. A gate suffix is added only on the
            // library path. Example: library reference "U1", gate number 2, in a symbol group with
            // 3 gates gives "U1/2"; with a single gate it gives "U1".
            get
            {
                switch(ParentLibrary)
                {
                    // If the library has no Reference attribute at all, the fallback text is
                    // returned and no gate footer is added.
                    case { } l: switch(l.GetLibraryHasAttribute(DefinitionedAttribute.Reference))
                    {
                        case { } lha: var str = lha.Value;
                        var ret = string.IsNullOrEmpty(str)
                            ? DefinitionedAttribute.Reference.ToString()
                            : str;
                        // The gate is looked up by this symbol's SymbolGroupInstanceID and
                        // GateInstanceID. If either the gate or its parent LibraryHasSymbolGroup
                        // cannot be found, the plain reference is returned.
                        switch(l.GetLibraryHasGate(SymbolGroupInstanceID,GateInstanceID))
                        {
                            case { } lhg: switch(lhg.GetParent<LibraryHasSymbolGroup>())
                            {
                                case { } lhsg: { if(1 < lhsg.Gates.Count) return $"{ret}/{lhg.GateNumber}";
                                else return ret;
                                }
                                default: return ret;
                            }
                            default: return ret;
                        }
                        default: return DefinitionedAttribute.Reference.ToString();
                    }
                    // Without a parent library there is no gate information, so the result is
                    // never suffixed. An empty attribute value falls back to the
                    // DefinitionedAttribute.Reference text.
                    default: switch(GetSymbolHasAttribute(DefinitionedAttribute.Reference))
                    {
                        case { } sha: { var str = sha.Value; return string.IsNullOrEmpty(str)
                                ? DefinitionedAttribute.Reference.ToString()
                                : str;
                        }
                        default: return DefinitionedAttribute.Reference.ToString();
                    };
                }
            }
        }

        [ProtoIgnoreAttribute()]
        [IgnoreDataMember]
        [XmlIgnoreAttribute()]
        public bool ReferenceVisible
        {
            // Visibility comes from the attribute text object named after
            // DefinitionedAttribute.Reference inside InnerObjects. When there is no such text
            // object, the reference counts as visible.
            get
            {
                switch (InnerObjects.GetAttributeText(DefinitionedAttribute.Reference.ToString()))
                {
                    case { } a: return a.SharedVisible;
                    default: return true;
                }
            }
            set
            {
                SetSymbolHasAttribute(DefinitionedAttribute.Reference, value);
            }
        }

        [IgnoreDataMember]
        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public bool HelpPinAssign
        {
            // Plain accessor over helpPinAssignState. It has no side effects and is excluded from
            // all three serializers.
            get
            {
                return helpPinAssignState;
            }
            set
            {
                helpPinAssignState = value;
            }
        }

        [ProtoIgnoreAttribute()]
        [IgnoreDataMember]
        [XmlIgnoreAttribute()]
        public bool IsExportNetlist
        {
            // The getter only defers to the parent when it is a Library. Otherwise the ExportNet
            // attribute is parsed through ValueAsBool, and a symbol without that attribute
            // defaults to true.
            get
            {
                switch(ParentLibrary)
                {
                    case Library sl: return sl.IsExportNetlist;
                    default: switch(GetSymbolHasAttribute(DefinitionedAttribute.ExportNet))
                    {
                        case SymbolHasAttribute app:return app.ValueAsBool;
                        default: return true;
                    }
                }
            }
            // Without a parent library, the flag is stored as the text of value.ToString(), so it
            // is read back through ValueAsBool.
            set
            {
                switch(ParentLibrary)
                {
                    case { } sl: sl.IsExportNetlist = value; return;
                    default: SetSymbolHasAttribute(DefinitionedAttribute.ExportNet,value.ToString()); return;
                }
            }
        }

        [IgnoreDataMember]
        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        public bool IsExportBom
        {
            // Same pattern as IsExportNetlist, using the ExportBom attribute. A missing attribute
            // means the symbol is exported to the BOM.
            get
            {
                switch (ParentLibrary)
                {
                    case Library sl: return sl.IsExportBom;
                    default: switch (GetSymbolHasAttribute(DefinitionedAttribute.ExportBom))
                        {
                            case { } app: return app.ValueAsBool;
                            default: return true;
                        }
                }
            }
            set
            {
                switch (ParentLibrary)
                {
                    case { } sl: sl.IsExportBom = value; return;
                    default: SetSymbolHasAttribute(DefinitionedAttribute.ExportBom, value.ToString()); return;
                }
            }
        }

        [ProtoIgnoreAttribute()]
        [IgnoreDataMember]
        [XmlIgnoreAttribute()]
        public bool IsUnAnnotateReference
        {
            // Same pattern, using the IsUnAnnotateReference attribute. Unlike the export flags, a
            // missing attribute defaults to false.
            get
            {
                switch (ParentLibrary)
                {
                    case Library sl: return sl.IsUnAnnotateReference;
                    default: switch (GetSymbolHasAttribute(DefinitionedAttribute.IsUnAnnotateReference))
                        {
                            case { } app: return app.ValueAsBool;
                            default: return false;
                        }
                }
            }
            set
            {
                switch (ParentLibrary)
                {
                    case { } sl: sl.IsUnAnnotateReference = value; return;
                    default: SetSymbolHasAttribute(DefinitionedAttribute.IsUnAnnotateReference, value.ToString()); return;
                }
            }
        }

        [ProtoIgnoreAttribute()]
        [IgnoreDataMember]
        [XmlIgnoreAttribute()]
        public bool IsOutputBom
        {
            // Same pattern, using the OutputBom attribute, with a default of true when the
            // attribute is absent.
            get
            {
                switch (ParentLibrary)
                {
                    case Library sl: return sl.IsOutputBom;
                    default: switch (GetSymbolHasAttribute(DefinitionedAttribute.OutputBom))
                        {
                            case { } app: return app.ValueAsBool;
                            default: return true;
                        }
                }
            }
            set
            {
                switch (ParentLibrary)
                {
                    case { } sl: sl.IsOutputBom = value; return;
                    default: SetSymbolHasAttribute(DefinitionedAttribute.OutputBom, value.ToString()); return;
                }
            }
        }

        [ProtoIgnoreAttribute()]
        [IgnoreDataMember]
        [XmlIgnoreAttribute()]
        public bool IsVariationComponent
        {
            // Read-only. A symbol without a parent library is never treated as a variation
            // component.
            get
            {
                switch(ParentLibrary)
                {
                    case { } l: return l.IsVariationComponent;default:return false;
                }
            }
        }

        /*BOM用*/
        [IgnoreDataMember]
        [ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseBottomFootprint
        {
            // Read-only and used for BOM output. It is false whenever there is no parent library.
            get
            {
                switch(ParentLibrary)
                {
                    case { } l: return l.UseBottomFootprint;default: return false;
                }
            }
        }

        /// <summary>
        /// The distributor part-number writers below all pass the value through ToStringOrEmpty.
        /// They then store it via this object's own IDefinitiondAttributeWriter.SetAttribute under
        /// the matching DefinitionedAttribute.
        /// </summary>
        void ILibrarySystemAttributeWriter.SetLibChip1Stop_Part_Number(string value)
        {
            ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Chip1Stop_Part_Number,value.ToStringOrEmpty());
        }
        
        void ILibrarySystemAttributeWriter.SetLibRS_Components_Part_Number(string value)
        {
            ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.RS_Components_Part_Number,value.ToStringOrEmpty());
        }
        
        void ILibrarySystemAttributeWriter.SetLibMouser_Part_Number(string value)
        {
            ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Mouser_Part_Number,value.ToStringOrEmpty());
        }
        
        void ILibrarySystemAttributeWriter.SetLibCoreStaff_Part_Number(string value)
        {
            ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.CoreStaff_Part_Number,value.ToStringOrEmpty());
        }

        /// <summary>
        /// BomOperationに使われるget_attribute
        /// </summary>
        string IBomAttributeReader.GetBomAttribute(string attribute, IDictionary<string, string> link_cache)
        {
            // A name that does not map to a DefinitionedAttribute gives a null BitType and lands
            // in the default branch, as do mapped types with no case here. That branch reads the
            // symbol attribute by its view name.
            switch (attribute.ToDefinitionedAttribute()?.ToBitType())
            {
                default: return GetSymbolHasAttributeValueByViewName(DefinitionedAttribute.ToViewName(attribute));
                case DefinitionedAttribute.BitType.Symbol_RW: return ViewName();
                case DefinitionedAttribute.BitType.Symbol_Name: return GetSymbolFileName();
                // Both Footprint1 variants read the library's top footprints. The result is the
                // active assigned footprint's name. If that is empty, the library name is put in
                // angle brackets instead, e.g. "<R_0603>". With no parent library the result is an
                // empty string.
                case DefinitionedAttribute.BitType.Footprint1C:
                case DefinitionedAttribute.BitType.Footprint1T:
                    {
                        var fps = string.Empty;
                        if (ParentLibrary is { } lib)
                        {
                            if (lib.TopFootprints.GetActiveAssignedFootprint() is { } fp)
                            {
                                fps = fp.GetFootPrintName();
                            }
                            if(fps.IsEmpty()){fps = "<{0}>".F(lib.Name);}
                        }
                        return fps;
                    }
                // Like the top-footprint case, but taken from the library's bottom footprints.
                case DefinitionedAttribute.BitType.Footprint2T:
                    {
                        var fps = string.Empty;
                        if (ParentLibrary is { } lib)
                        {
                            if (lib.BottomFootprints.GetActiveAssignedFootprint() is { } fp)
                            {
                                fps = fp.GetFootPrintName();
                            }
                            if(fps.IsEmpty()){fps = "<{0}>".F(lib.Name);}
                        }
                        return fps;
                    }
                case DefinitionedAttribute.BitType.SymbolLink:
                    {
                        // With no cache, the link is resolved fresh on every call.
                        if (link_cache is null || GetLinkKey() is null)
                            return ResolveLinkPath();
                        // The cache is keyed by the library Path and the symbol Path, so symbols
                        // sharing both share one entry. A cached empty string is non-null and is
                        // returned without resolving again.
                        switch (link_cache.At(GetLinkKey()))
                        {
                            case { } slk: return slk;
                            // The resolved value is stored before it is returned, so later symbols
                            // with the same key reuse it.
                            default: link_cache[GetLinkKey()] = ResolveLinkPath();
                                 return link_cache[GetLinkKey()];
                        }
                    }
                // When Parts.UseCcm2IO is off, the result is an empty string whether or not a
                // library exists. Otherwise it is "True" or "False" from the library's CCM flag,
                // or from the symbol's own flag when there is no library.
                case DefinitionedAttribute.BitType.UseCCM:
                {
                    return ParentLibrary switch{
                        { } lib => Parts.UseCcm2IO ? lib.SharedIsActiveCCM.ToString() : string.Empty
                        , _ => Parts.UseCcm2IO ? SharedIsActiveCCM.ToString() : string.Empty
                    };
                }
                // The label of the library's CCM workspace, or of the symbol's own when there is
                // no library. A missing workspace gives an empty string.
                case DefinitionedAttribute.BitType.CCMWorkspace:
                {
                    return ParentLibrary switch{
                        { } lib => lib.CcmWorkspace?.Label ?? string.Empty
                        ,_ => CcmWorkspace?.Label ?? string.Empty
                    };
                }
                case DefinitionedAttribute.BitType.CCMLinkComponent:
                {
                    return Ccm2LinkComponent.ToString();
                }
                case DefinitionedAttribute.BitType.IsVariationComponent:
                {
                    return IsVariationComponent.ToString();
                }
                // This is "False" both when there is no parent library and when the library does
                // not use a bottom footprint.
                case DefinitionedAttribute.BitType.UseBottomFootprint:
                {
                    return (ParentLibrary is { } parentLibrary && parentLibrary.UseBottomFootprint).ToString();
                }
            }
        }

        /// <summary>
        /// Explicit interface forms that expose the IsExportBom and IsOutputBom properties to BOM
        /// readers as methods.
        /// </summary>
        bool IBomAttributeReader.IsExportBom()
        {
            return IsExportBom;
        }

        bool IBomAttributeReader.IsOutputBom()
        {
            return IsOutputBom;
        }

        /// <summary>
        /// The key joins the parent library's Path and the symbol's Path with "|". With no parent
        /// library, the left part is empty, so the key starts with "|".
        /// </summary>
        private string GetLinkKey()
        {
            return $"{ParentLibrary?.Path}|{Path}";
        }

        /// <summary>
        /// The parent library's SharedLink is used only when the library exists and its Path is not
        /// null. The symbol's own SharedLink is tried only when the result so far equals the empty
        /// string and the symbol's Path is not null. Example: a library whose SharedLink is "" and
        /// a symbol whose SharedLink is "X" give "X".
        /// </summary>
        private string ResolveLinkPath()
        {
            string slink = string.Empty;
            {
                string libPath = null;
                if (ParentLibrary is { } lib)
                {
                    libPath = lib.Path;
                }

                if (libPath != null)
                {
                    slink = ParentLibrary.SharedLink;
                }
            }
            if(slink == string.Empty)
            {
                if (Path != null)
                {
                    slink = SharedLink;
                }
            }
            return slink;
        }

        /// <summary>
        /// Rebuilds a symbol from a DataSymbolDto, field by field, without going through the
        /// id-taking base constructor. Attributes is wrapped in a new RaiseEventList built from
        /// dto.Attributes, while InnerObjects is assigned directly.
        /// </summary>
        public Symbol(DataSymbolDto dto)
        {
            LibraryInstanceID = dto.LibraryInstanceID;
            SymbolGroupInstanceID = dto.SymbolGroupInstanceID;
            GateInstanceID = dto.GateInstanceID;
            Visible = dto.Visible;
            PointX = dto.PointX;
            PointY = dto.PointY;
            InnerObjects = dto.InnerObjects;
            Attributes = new RaiseEventList<SymbolHasAttribute>(dto.Attributes);
            AlternateAxisSymbolPath = dto.AlternateAxisSymbolPath;
            CcmWorkspace = dto.CcmWorkspace;

            Path = dto.Path;
            Name = dto.Name;
            Breath = dto.Breath;
            MirrorAngleType = dto.MirrorAngleType;
            InstanceID = dto.InstanceID;
        }
        #region ITargetLibraryInfo implements

        /// <summary>
        /// ITargetLibraryInfo exposes ReferenceWithGateFooter as Reference and the plain Reference
        /// as LibReference. Gate-suffixed and library-level names are therefore both available.
        /// </summary>
        int Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo.ID => ID;

        string Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo.Reference => ReferenceWithGateFooter;

        string Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo.LibReference => Reference;

        /// <summary>
        /// Mirrors GetBomAttribute case by case and adds a Reference case that returns the
        /// gate-suffixed reference. A change to one branch list usually needs the same change in
        /// the other.
        /// </summary>
        string Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo.GetAttributeValue(string attribute_name, IDictionary<string, string> link_cache)
        {
            switch (attribute_name.ToDefinitionedAttribute()?.ToBitType())
            {
                default: return GetSymbolHasAttributeValueByViewName(DefinitionedAttribute.ToViewName(attribute_name));
                case DefinitionedAttribute.BitType.Reference: return (this as Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo).Reference;
                case DefinitionedAttribute.BitType.Symbol_RW: return ViewName();
                case DefinitionedAttribute.BitType.Symbol_Name: return GetSymbolFileName();
                case DefinitionedAttribute.BitType.Footprint1C:
                case DefinitionedAttribute.BitType.Footprint1T:
                    {
                        var fps = string.Empty;
                        if (ParentLibrary is { } lib)
                        {
                            if (lib.TopFootprints.GetActiveAssignedFootprint() is { } fp)
                            {
                                fps = fp.GetFootPrintName();
                            }
                            if(fps.IsEmpty()){fps = "<{0}>".F(lib.Name);}
                        }
                        return fps;
                    }
                case DefinitionedAttribute.BitType.Footprint2T:
                    {
                        var fps = string.Empty;
                        if (ParentLibrary is { } lib)
                        {
                            if (lib.BottomFootprints.GetActiveAssignedFootprint() is { } fp)
                            {
                                fps = fp.GetFootPrintName();
                            }
                            if(fps.IsEmpty()){fps = "<{0}>".F(lib.Name);}
                        }
                        return fps;
                    }
                case DefinitionedAttribute.BitType.SymbolLink:
                    {
                        if (link_cache is null || GetLinkKey() is null)
                            return ResolveLinkPath();
                        // This uses the same keyed cache rule as GetBomAttribute.
                        switch (link_cache.At(GetLinkKey()))
                        {
                            case { } slk: return slk;
                            default: link_cache[GetLinkKey()] = ResolveLinkPath();
                                 return link_cache[GetLinkKey()];
                        }
                    }
                case DefinitionedAttribute.BitType.UseCCM:
                {
                    return ParentLibrary switch{
                        { } lib => Parts.UseCcm2IO ? lib.SharedIsActiveCCM.ToString() : string.Empty
                        , _ => Parts.UseCcm2IO ? SharedIsActiveCCM.ToString() : string.Empty
                    };
                }
                case DefinitionedAttribute.BitType.CCMWorkspace:
                {
                    return ParentLibrary switch{
                        { } lib => lib.CcmWorkspace?.Label ?? string.Empty
                        ,_ => CcmWorkspace?.Label ?? string.Empty
                    };
                }
                case DefinitionedAttribute.BitType.CCMLinkComponent:
                {
                    return Ccm2LinkComponent.ToString();
                }
                case DefinitionedAttribute.BitType.IsVariationComponent:
                {
                    return IsVariationComponent.ToString();
                }
                case DefinitionedAttribute.BitType.UseBottomFootprint:
                {
                    return (ParentLibrary is { } parentLibrary && parentLibrary.UseBottomFootprint).ToString();
                }
            }
        }

        #endregion

        #region ISpiceSymbol implements

        /// <summary>
        /// Every SPICE member forwards to the parent library when it implements ISpiceSymbol.
        /// Otherwise the bool members return false, GetSpiceAttributeValue returns null and
        /// SetSpiceAttributeValue does nothing.
        /// </summary>
        bool Renrano.Data.Interface.ISpiceSymbol.HasSpiceAttribte(string attr_name) => 
            (ParentLibrary as Renrano.Data.Interface.ISpiceSymbol)?.HasSpiceAttribte(attr_name) ?? false;

        bool Renrano.Data.Interface.ISpiceSymbol.GetSpiceAttributeVisible(string attr_name) => 
            (ParentLibrary as Renrano.Data.Interface.ISpiceSymbol)?.GetSpiceAttributeVisible(attr_name) ?? false;

        string Renrano.Data.Interface.ISpiceSymbol.GetSpiceAttributeValue(string attr_name) => 
            (ParentLibrary as Renrano.Data.Interface.ISpiceSymbol)?.GetSpiceAttributeValue(attr_name);

        bool Renrano.Data.Interface.ISpiceSymbol.SetSpiceAttributeVisibility(string attr_name, bool visible) => 
            (ParentLibrary as Renrano.Data.Interface.ISpiceSymbol)?.SetSpiceAttributeVisibility(attr_name,visible) ?? false;

        void Renrano.Data.Interface.ISpiceSymbol.SetSpiceAttributeValue(string attr_name, string value)
        {
            (ParentLibrary as Renrano.Data.Interface.ISpiceSymbol)?.SetSpiceAttributeValue(attr_name,value);
        }

        #endregion


        /// <summary>
        /// The three hash strings are built from the inner objects' hashes. Only v2 also includes
        /// LibraryInstanceID: inner v2 "x" with library instance "L1" gives "symbol:hash=x,id=L1".
        /// Two symbols with identical contents but different library instances therefore differ
        /// only in v2.
        /// </summary>
        public override EntityHash CreateHash()
        {
            var innerObjectHash = InnerObjects.CreateHash();
            return new EntityHash
            {
                v1 = "symbol:hash=" + innerObjectHash.v1,
                v2 = "symbol:hash=" + innerObjectHash.v2 + ",id=" + LibraryInstanceID,
                v3 = "symbol:hash=" + innerObjectHash.v3
            };
        }

        #region IProvidableSearchObject implements
        /// <summary>
        /// The search item type is the description of the parent library's ObjectType when there is
        /// a library, and of the symbol's own ObjectType otherwise.
        /// </summary>
        string IProvidableSearchObject.SearchItemType => ParentLibrary switch { { } lib => lib.ObjectType.ToDescription()
            , _ => ObjectType.ToDescription()
            };

        /// <summary>
        /// The search position is the symbol's center point.
        /// </summary>
        PointL IProvidableSearchObject.GetPoint() => CenterPoint();
        #endregion

        #region ISearchable implements
        /// <summary>
        /// Symbolおよび関連するデータに対して
        /// valueがマッチするかを判定するSearch処理
        /// 
        /// Subdata以下に関しては、それらのクラスで実装し
        /// 親アイテムのSearchメソッドから呼ばれることで実行。
        /// リストで出力。
        /// </summary>
        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            // The part's reference is matched on the part itself (as a device block's and a footprint's are), then its
            // pins are searched; results are yielded lazily as enumeration goes on.
            if (text_matchable.IsMatch(Reference) is (true, var position))
            {
                // The result carries the match position, the Reference attribute name, the full
                // reference text and this symbol as its owner.
                yield return new SearchResult(position, DefinitionedAttribute.Reference.ToString(), Reference, this);
            }
            // Each pin's results are passed through in the order the pin's own Search yields them.
            foreach (Pin p in InnerObjects.GetObjects<Pin>())
            {
                foreach(var d in p.Search(text_matchable))
                {
                    yield return d;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only pins whose visible type is Hidden, VisiblePin or VisiblePinAndNo are touched. Each
        /// such pin either gets its pin name set to its pin number, or has a non-empty pin name
        /// cleared to null. The return value is true when at least one pin changed, and false when
        /// nothing needed changing.
        /// </summary>
        public bool CosmeMisstakeHiddenPinName(bool copy_pinno_to_pinname)
        {
            bool ret = false;

            foreach (Pin p in this.InnerObjects.GetObjects<Pin>())
            {
                var visible_type = p.PinVisibleType;
                if(visible_type == Renrano.Type.PinVisibleType.Hidden
                    || visible_type == Renrano.Type.PinVisibleType.VisiblePin
                    || visible_type == Renrano.Type.PinVisibleType.VisiblePinAndNo)
                {
                        if(copy_pinno_to_pinname)
                        {
                            // Pins whose name already equals their number are skipped, so they do
                            // not count as changed.
                            if(p.SharedPinName != p.SharedPinNo)
                            {
                                p.SharedPinName = p.SharedPinNo;
                                ret = true;
                            }
                        }
                        else if(!string.IsNullOrEmpty(p.SharedPinName))
                        {
                            p.SharedPinName = null;
                            ret = true;
                        }
                }
            }

            return ret;
        }
        
        #region version compatible methods.
        
        /// <summary>
        /// Each Convert overload hands the older model and this symbol to the matching
        /// ModelConverter.Convert overload.
        /// </summary>
        public override void Convert(Web.ProjectNode.SchematicFileIdentifier_Model from_ver)
        {
            ModelConverter.Convert(from_ver, this);
        }

        public override void Convert(Web.DeviceBlock.Model from_ver)
        {
            ModelConverter.Convert(from_ver, this);
        }

        public override void Convert(Web.Symbol.Model from_ver)
        {
            ModelConverter.Convert(from_ver, this);
        }

        /// <summary>
        /// A header is built from Path and Name. When Parts.Header.Create returns null, a local
        /// header of the symbols subtype is used instead.
        /// </summary>
        public override AbstractHeader CreateHeader()
        {
            var h = Parts.Header.Create(Path,Name)
                    ?? new Parts.Header_objs(Parts.Header.Spatials.local, Parts.Header.SubTypes.symbols);
            // The lookup runs inside the section opened on InvalidUnknownModelException.Off, which
            // is disposed when the block ends. A cached object is preferred. Otherwise the
            // header's not-found object is returned as a Web.Symbol, which is null if it is not
            // one.
            using (InvalidUnknownModelException.Off.CreateSection_Change(true))
            {
                return Parts.DefaultIO.At_Cached(h) ?? h.CreateNotFoundObject() as Web.Symbol;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Only the id goes to the base constructor; all other state is left at its defaults.
        /// </summary>
        public Symbol(int id) : base(id){}

        /// <summary>
        /// Placement goes through SharedPointX, SharedPointY and SharedVisible, unlike the DTO
        /// constructor, which sets PointX, PointY and Visible.
        /// </summary>
        public Symbol(string path, string name, long point_x, long point_y, bool visible)
        {
            this.Path = path;
            this.Name = name;
            this.SharedPointX = point_x;
            this.SharedPointY = point_y;
            this.SharedVisible = visible;
        }

        public Symbol(int id, string path, string name, long point_x, long point_y, bool visible) : base(id)
        {
            this.Path = path;
            this.Name = name;
            this.SharedPointX = point_x;
            this.SharedPointY = point_y;
            this.SharedVisible = visible;
        }

        /// <summary>
        /// Chains to the constructor without an id, then sets the three instance ids that link the
        /// symbol to its library, symbol group and gate. The gate footer and gate lookups depend on
        /// these ids.
        /// </summary>
        public Symbol(string path, string name, string library_instance_id, string symbol_group_instance_id, string gate_instance_id, long point_x, long point_y, bool visible):
            this(path, name, point_x, point_y, visible)
        {
            this.LibraryInstanceID = library_instance_id;
            this.SymbolGroupInstanceID = symbol_group_instance_id;
            this.GateInstanceID = gate_instance_id;
        }

        /// <summary>
        /// Same as the overload above, but chains through the id-taking constructor so base(id)
        /// runs first.
        /// </summary>
        public Symbol(int id, string path, string name, string library_instance_id, string symbol_group_instance_id, string gate_instance_id, long point_x, long point_y, bool visible) :
            this(id, path, name, point_x, point_y, visible)
        {
            this.LibraryInstanceID = library_instance_id;
            this.SymbolGroupInstanceID = symbol_group_instance_id;
            this.GateInstanceID = gate_instance_id;
        }
    }
}
