/*
 * Builds the rows of a netlist/CAD difference list, with one class for each kind of change:
 * attribute set or removed; component added, deleted or changed; instance ID, reference or
 * footprint-on-component changed; connection point added, deleted or changed; footprint or IPC
 * footprint added or deleted, with Top/Bottom variants. It also holds four CAD update timestamps
 * copied from a peek DTO. Each constructor fills the shared base members (a new Guid key,
 * visibility, icon key, localized type label, target reference, usually the instance ID) and
 * stores the before/after data. From and To render that data and swap sides when IsReverse is set.
 * Detail ignores IsReverse and always writes the before value ahead of the after value. Footprint
 * rows load their FootPrint inside the constructor, so the load happens when the row is created,
 * not when it is shown.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Type;
using LM = System.LM;

/// <summary>
/// CADデータの各更新日時を保持する
/// </summary>
internal sealed class CadUpdateTimes : ICpmPeekCacheObject, IForceChacheObject, IModel
{
    #region プロパティ

    /// <summary>
    /// Each timestamp is nullable, so a missing value in the source DTO stays null instead of
    /// becoming DateTime.MinValue.
    /// </summary>
    public DateTime? CadFileUpdatedAt { get; set; }

    public DateTime? CadItemsUpdatedAt { get; set; }

    public DateTime? CadItemsRevisionUpdatedAt { get; set; }

    public DateTime? CadExportUpdatedAt { get; set; }

    #endregion

    #region 初期化
    /// <summary>
    /// Leaves all four timestamps null; any caller that needs values must set them through the
    /// public setters afterwards.
    /// </summary>
    internal CadUpdateTimes()
    {
        //nop
    }
    #endregion

    #region コンストラクタ

    /// <summary>
    /// Copies the four timestamps from the peek DTO one for one; a null DTO throws
    /// NullReferenceException on the first read.
    /// </summary>
    public CadUpdateTimes(CpmPeekDto a)
    {
        CadFileUpdatedAt = a.CadFileUpdatedAt;
        CadItemsUpdatedAt = a.CadItemsUpdatedAt;
        CadItemsRevisionUpdatedAt = a.CadItemsRevisionUpdatedAt;
        CadExportUpdatedAt = a.CadExportUpdatedAt;
    }

    #endregion
}

namespace Renrano.Data.CompareDifference
{
    /// <summary>
    /// Row for an attribute whose name and/or value changed; either side may be empty, which marks
    /// the attribute as newly set.
    /// </summary>
    public class SetAttribute : AbstractNetlistDifference
    {
        #region プロパティ

        /// <summary>
        /// 変更前属性
        /// </summary>
        public string FromAttribute { get; private set; }

        /// <summary>
        /// 変更後属性
        /// </summary>
        public string ToAttribute { get; private set; }

        /// <summary>
        /// 変更前値
        /// </summary>
        public string FromValue { get; private set; }

        /// <summary>
        /// 変更後値
        /// </summary>
        public string ToValue { get; private set; }
        
        /// <summary>
        /// actionのid
        /// </summary>
        public string QID { get; private set; }

        #endregion

        #region 継承

        /// <summary>
        /// 変更前
        /// </summary>
        public override string From
        {
            // Renders the "before" side as message 250 filled with the display name of the
            // attribute and its value.
            get
            {
                // When reversed, the before column shows the To pair, so the two columns trade
                // places without changing the stored fields.
                if (IsReverse)
                {
                    // A side counts as absent only when both its attribute name and its value are
                    // null or empty; then the column is blank instead of holding an empty
                    // formatted message.
                    if (string.IsNullOrEmpty(ToAttribute) && string.IsNullOrEmpty(ToValue))
                    {
                        return string.Empty;
                    }
                    return Renrano_.Message((LM.String)250, DefinitionedAttribute.ToViewName(ToAttribute), ToValue);
                }
                // Example: FromAttribute null and FromValue "" gives string.Empty; FromAttribute
                // "X" with FromValue null still formats message 250.
                if (string.IsNullOrEmpty(FromAttribute) && string.IsNullOrEmpty(FromValue))
                {
                    return string.Empty;
                }
                return Renrano_.Message((LM.String)250, DefinitionedAttribute.ToViewName(FromAttribute), FromValue);
            }
        }

        /// <summary>
        /// 変更後
        /// </summary>
        public override string To
        {
            // Mirror of From: normally the To pair, and the From pair when IsReverse is set, with
            // the same both-empty rule.
            get
            {
                if (IsReverse)
                {
                    if (string.IsNullOrEmpty(FromAttribute) && string.IsNullOrEmpty(FromValue))
                    {
                        return string.Empty;
                    }
                    return Renrano_.Message((LM.String)250, DefinitionedAttribute.ToViewName(FromAttribute), FromValue);
                }
                if (string.IsNullOrEmpty(ToAttribute) && string.IsNullOrEmpty(ToValue))
                {
                    return string.Empty;
                }
                return Renrano_.Message((LM.String)250, DefinitionedAttribute.ToViewName(ToAttribute), ToValue);
            }
        }

        /// <summary>
        /// Builds the full sentence from the stored fields in their original direction; IsReverse
        /// has no effect here.
        /// </summary>
        public override string Detail
        {
            get
            {
                //Fromが無い場合
                if (string.IsNullOrEmpty(FromAttribute) && string.IsNullOrEmpty(FromValue))
                {
                    // Message 272 takes three arguments (target reference, To attribute display
                    // name, To value) for the case where nothing existed before.
                    return Renrano_.Message((LM.String)272, TargetRef, DefinitionedAttribute.ToViewName(ToAttribute),
                        ToValue);
                }

                // Message 276 takes five arguments: the reference, then the before name/value
                // pair, then the after name/value pair.
                return Renrano_.Message((LM.String)276, TargetRef, DefinitionedAttribute.ToViewName(FromAttribute), FromValue,
                    DefinitionedAttribute.ToViewName(ToAttribute), ToValue);
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="instance_id"></param>
        /// <param name="reference"></param>
        /// <param name="from_attribute"></param>
        /// <param name="to_attribute"></param>
        /// <param name="from_value"></param>
        /// <param name="to_value"></param>
        /// <param name="qid"></param>
        public SetAttribute(string instance_id, string reference, string from_attribute, string to_attribute, string from_value, string to_value, string qid)
        {
            // Every row gets a fresh Guid, so two rows built from identical data still have
            // different keys.
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageicoComboAttribute";
            // The type label is looked up at construction, so it uses whatever message text is
            // active at that moment and does not follow a later change.
            Type = Renrano_.Message((LM.String)267);
            TargetRef = reference;
            InstanceID = instance_id;
            FromAttribute = from_attribute;
            ToAttribute = to_attribute;
            FromValue = from_value;
            ToValue = to_value;
            // QID is only stored here; nothing in these classes reads it.
            QID = qid;
        }

        #endregion

        #region フィールド

        /// <summary>
        /// Defaults to true, so every SetAttribute starts out applicable to the PCB until a caller
        /// clears it.
        /// </summary>
        private bool _applicable_to_pcb = true;

        #endregion

        #region プロパティ継承

        /// <summary>
        /// 当てはめ可能か
        /// </summary>
        public override bool ApplicableToPCB
        {
            // Backed by the private field above; this is the only row type here that overrides
            // ApplicableToPCB, and it does so with a working setter.
            get { return _applicable_to_pcb; }
            set { _applicable_to_pcb = value; }
        }

        #endregion
    }

    /// <summary>
    /// Row for an attribute that existed before and is gone afterwards, so only one name/value pair
    /// is stored.
    /// </summary>
    public class RemoveAttribute : AbstractNetlistDifference
    {
        #region プロパティ

        /// <summary>
        /// 属性名
        /// </summary>
        public string Attribute { get; private set; }

        /// <summary>
        /// 値
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// actionのid
        /// </summary>
        public string QID { get; private set; }

        #endregion

        #region 継承

        /// <summary>
        /// 変更前
        /// </summary>
        public override string From
        {
            get
            {
                // A removal has nothing on the before side when reversed; the pair moves to To
                // instead.
                if (IsReverse)
                {
                    return string.Empty;
                }
                // Blank when both name and value are null or empty; otherwise message 250 with the
                // display name and the value.
                if (string.IsNullOrEmpty(Attribute) && string.IsNullOrEmpty(Value))
                {
                    return string.Empty;
                }
                return Renrano_.Message((LM.String)250, DefinitionedAttribute.ToViewName(Attribute), Value);
            }
        }

        /// <summary>
        /// 変更後
        /// </summary>
        public override string To
        {
            get
            {
                // Reversed, the removed pair appears in the after column, so the row reads like an
                // addition.
                if (IsReverse)
                {
                    if (string.IsNullOrEmpty(Attribute) && string.IsNullOrEmpty(Value))
                    {
                        return string.Empty;
                    }
                    return Renrano_.Message((LM.String)250, DefinitionedAttribute.ToViewName(Attribute), Value);
                }
                // Not reversed, the after column stays empty because the attribute no longer
                // exists.
                return string.Empty;
            }
        }

        public override string Detail
        {
            // Message 274 with reference, display name and value; this does not check for empty
            // name and value the way From and To do.
            get { return Renrano_.Message((LM.String)274, TargetRef, DefinitionedAttribute.ToViewName(Attribute), Value); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="instance_id"></param>
        /// <param name="reference"></param>
        /// <param name="attribute"></param>
        /// <param name="value"></param>
        /// <param name="qid"></param>
        public RemoveAttribute(string instance_id, string reference, string attribute, string value, string qid)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageicoComboAttribute";
            Type = Renrano_.Message((LM.String)260);
            TargetRef = reference;
            InstanceID = instance_id;
            Attribute = attribute;
            Value = value;
            QID = qid;
        }

        #endregion
    }

    /// <summary>
    /// Row for a component whose instance ID differs between the two sides; both Component objects
    /// are kept so IDs and sheet names can be read from each side.
    /// </summary>
    public class ChangeInstanceID : AbstractNetlistDifference
    {
        #region プロパティ

        /// <summary>
        /// 変更前プロパティ、これで対象へアクセスする
        /// </summary>
        public Netlist.Component FromComponent { get; private set; }

        /// <summary>
        /// 変更後プロパティ
        /// </summary>
        public Netlist.Component ToComponent { get; private set; }

        #endregion

        #region 継承

        /// <summary>
        /// 変更前
        /// </summary>
        public override string From
        {
            // Shows the instance IDs, swapped under IsReverse; a null component on the side being
            // read throws NullReferenceException.
            get { return IsReverse ? ToComponent.InstanceID : FromComponent.InstanceID; }
        }

        /// <summary>
        /// 変更後
        /// </summary>
        public override string To
        {
            get { return IsReverse ? FromComponent.InstanceID : ToComponent.InstanceID; }
        }

        public override string Detail
        {
            // Message 275 gets reference, old ID, new ID in the stored order; several other row
            // types reuse the same message with their own before/after values.
            get { return Renrano_.Message((LM.String)275, TargetRef, FromComponent.InstanceID, ToComponent.InstanceID); }
        }

        /// <summary>
        /// The setter is empty, so writes are dropped and the value always comes from
        /// FromComponent.ID.
        /// </summary>
        public override int FromTargetID
        {
            get { return FromComponent.ID; }
            set { }
        }

        /// <summary>
        /// Always read from ToComponent; assigning has no effect.
        /// </summary>
        public override int ToTargetID
        {
            get { return ToComponent.ID; }
            set { }
        }

        /// <summary>
        /// Sheet names also come straight from the components, so the From side can report a
        /// different sheet from the To side.
        /// </summary>
        public override string FromSheetName
        {
            get { return FromComponent.SheetName; }
            set { }
        }

        public override string ToSheetName
        {
            get { return ToComponent.SheetName; }
            set { }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="from_component"></param>
        /// <param name="to_component"></param>
        public ChangeInstanceID(Netlist.Component from_component, Netlist.Component to_component)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetConpornent";
            Type = Renrano_.Message((LM.String)255);
            // The target reference is taken from the before component; the after component's
            // Reference is not used.
            TargetRef = from_component.Reference;
            FromComponent = from_component;
            ToComponent = to_component;
        }

        #endregion
    }

    /// <summary>
    /// Row for a component that exists only on the after side; the single Component supplies both
    /// the From and To IDs and sheet names.
    /// </summary>
    public class AddComponent : AbstractNetlistDifference
    {
        #region プロパティ

        /// <summary>
        /// コンポーネント
        /// </summary>
        public Netlist.Component Component { get; private set; }

        #endregion

        #region 継承

        /// <summary>
        /// 変更前
        /// </summary>
        public override string From
        {
            // Normally empty before and the name after; reversed, the name moves to the before
            // column so the row reads as a deletion.
            get { return IsReverse ? Component.Name : string.Empty; }
        }

        /// <summary>
        /// 変更後
        /// </summary>
        public override string To
        {
            get { return IsReverse ? string.Empty : Component.Name; }
        }

        public override string Detail
        {
            // Message 271 with reference and component name; the footprint add rows below use the
            // same message.
            get { return Renrano_.Message((LM.String)271, TargetRef, Component.Name); }
        }

        /// <summary>
        /// Both target IDs return the same Component.ID because only one component is involved; the
        /// setters discard assigned values.
        /// </summary>
        public override int FromTargetID
        {
            get { return Component.ID; }
            set { }
        }

        public override int ToTargetID
        {
            get { return Component.ID; }
            set { }
        }

        public override string FromSheetName
        {
            get { return Component.SheetName; }
            set { }
        }

        public override string ToSheetName
        {
            get { return Component.SheetName; }
            set { }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="component"></param>
        public AddComponent(Netlist.Component component)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetConpornent";
            Type = Renrano_.Message((LM.String)245);
            // The constructor reads component.Reference at once, so a null component throws here,
            // not later in a getter.
            TargetRef = component.Reference;
            Component = component;
        }

        #endregion
    }

    /// <summary>
    /// Row for a component present only on the before side; the mirror of AddComponent, with name
    /// before and empty after unless reversed.
    /// </summary>
    public class DeleteComponent : AbstractNetlistDifference
    {
        #region プロパティ

        /// <summary>
        /// コンポーネント
        /// </summary>
        public Netlist.Component Component { get; private set; }

        #endregion

        #region 継承

        /// <summary>
        /// 変更前
        /// </summary>
        public override string From
        {
            // Name on the before side, empty after; IsReverse swaps them.
            get { return IsReverse ? string.Empty : Component.Name; }
        }

        /// <summary>
        /// 変更後
        /// </summary>
        public override string To
        {
            get { return IsReverse ? Component.Name : string.Empty; }
        }

        public override string Detail
        {
            // Message 273 with reference and component name; the footprint delete rows below reuse
            // it.
            get { return Renrano_.Message((LM.String)273, TargetRef, Component.Name); }
        }

        /// <summary>
        /// Same single-component rule as AddComponent: both IDs and both sheet names come from
        /// Component, and writes are ignored.
        /// </summary>
        public override int FromTargetID
        {
            get { return Component.ID; }
            set { }
        }

        public override int ToTargetID
        {
            get { return Component.ID; }
            set { }
        }

        public override string FromSheetName
        {
            get { return Component.SheetName; }
            set { }
        }

        public override string ToSheetName
        {
            get { return Component.SheetName; }
            set { }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="component"></param>
        public DeleteComponent(Netlist.Component component)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetConpornent";
            Type = Renrano_.Message((LM.String)261);
            TargetRef = component.Reference;
            Component = component;
        }

        #endregion
    }

    /// <summary>
    /// Row for a component replaced by another one under the same instance ID; the two components'
    /// names are compared.
    /// </summary>
    public class ChangeComponent : AbstractNetlistDifference
    {
        #region プロパティ

        public Netlist.Component ComponentFrom { get; private set; }

        public Netlist.Component ComponentTo { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Shows component names, with the sides swapped when reversed.
            get { return IsReverse ? ComponentTo.Name : ComponentFrom.Name; }
        }

        public override string To
        {
            get { return IsReverse ? ComponentFrom.Name : ComponentTo.Name; }
        }

        public override string Detail
        {
            // Uses message 275 like ChangeInstanceID, but with component names instead of instance
            // IDs.
            get { return Renrano_.Message((LM.String)275, TargetRef, ComponentFrom.Name, ComponentTo.Name); }
        }

        /// <summary>
        /// IDs and sheet names come from their own side's component, and the setters throw the
        /// value away.
        /// </summary>
        public override int FromTargetID
        {
            get { return ComponentFrom.ID; }
            set { }
        }

        public override int ToTargetID
        {
            get { return ComponentTo.ID; }
            set { }
        }

        public override string FromSheetName
        {
            get { return ComponentFrom.SheetName; }
            set { }
        }

        public override string ToSheetName
        {
            get { return ComponentTo.SheetName; }
            set { }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The instance ID is passed in separately, not read from either component; the target
        /// reference is taken from component_from.
        /// </summary>
        public ChangeComponent(string instance_id, Netlist.Component component_from, Netlist.Component component_to)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetConpornent";
            Type = Renrano_.Message((LM.String)252);
            TargetRef = component_from.Reference;
            InstanceID = instance_id;
            ComponentFrom = component_from;
            ComponentTo = component_to;
        }

        #endregion
    }

    /// <summary>
    /// Same shape as ChangeComponent and shows the same component names; only the type label
    /// (message 254) differs.
    /// </summary>
    public class ChangeFootPrintToComponent : AbstractNetlistDifference
    {
        #region プロパティ

        public Netlist.Component ComponentFrom { get; private set; }

        public Netlist.Component ComponentTo { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            get { return IsReverse ? ComponentTo.Name : ComponentFrom.Name; }
        }

        public override string To
        {
            get { return IsReverse ? ComponentFrom.Name : ComponentTo.Name; }
        }

        public override string Detail
        {
            get { return Renrano_.Message((LM.String)275, TargetRef, ComponentFrom.Name, ComponentTo.Name); }
        }

        public override int FromTargetID
        {
            get { return ComponentFrom.ID; }
            set { }
        }

        public override int ToTargetID
        {
            get { return ComponentTo.ID; }
            set { }
        }

        public override string FromSheetName
        {
            get { return ComponentFrom.SheetName; }
            set { }
        }

        public override string ToSheetName
        {
            get { return ComponentTo.SheetName; }
            set { }
        }

        #endregion

        #region コンストラクタ

        public ChangeFootPrintToComponent(string instance_id, Netlist.Component component_from, Netlist.Component component_to)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetConpornent";
            // The label is the only thing that tells this row apart from a ChangeComponent row in
            // the list.
            Type = Renrano_.Message((LM.String)254);
            TargetRef = component_from.Reference;
            InstanceID = instance_id;
            ComponentFrom = component_from;
            ComponentTo = component_to;
        }

        #endregion
    }

    /// <summary>
    /// Row for a reference designator change; the two reference strings are the whole payload.
    /// </summary>
    public class ChangeReference : AbstractNetlistDifference
    {
        #region プロパティ

        public string FromReference { get; private set; }

        public string ToReference { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Returns the raw reference strings with no formatting, swapped under IsReverse; null
            // references pass through unchanged.
            get { return IsReverse ? ToReference : FromReference; }
        }

        public override string To
        {
            get { return IsReverse ? FromReference : ToReference; }
        }

        public override string Detail
        {
            // Message 266 takes the two references and no target reference, because TargetRef
            // holds nothing useful for this row.
            get { return Renrano_.Message((LM.String)266, FromReference, ToReference); }
        }

        #endregion

        #region コンストラクタ

        public ChangeReference(string instance_id, string fromreference, string toreference)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetConpornent";
            Type = Renrano_.Message((LM.String)257);
            // TargetRef is set empty because the reference itself is what changed and is carried
            // in FromReference/ToReference.
            TargetRef = string.Empty;
            InstanceID = instance_id;
            FromReference = fromreference;
            ToReference = toreference;
        }

        #endregion
    }

    /// <summary>
    /// Row for a connection point whose set of net names changed; each side is a list of names.
    /// </summary>
    public class ChangeConnectionPoint : AbstractNetlistDifference
    {
        #region プロパティ

        public List<string> FromNetNames { get; private set; }

        public List<string> ToNetNames { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Lists are joined with a bare comma, e.g. ["GND","VCC"] gives "GND,VCC"; an empty
            // list gives "", and a null list throws.
            get { return IsReverse ? string.Join(",", ToNetNames.ToArray()) : string.Join(",", FromNetNames.ToArray()); }
        }

        public override string To
        {
            get { return IsReverse ? string.Join(",", FromNetNames.ToArray()) : string.Join(",", ToNetNames.ToArray()); }
        }

        public override string Detail
        {
            // Detail joins both lists in stored order and fills message 275, with TargetRef empty
            // for this row.
            get { return Renrano_.Message((LM.String)275, TargetRef, string.Join(",", FromNetNames.ToArray()), string.Join(",", ToNetNames.ToArray())); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The lists are stored as passed, so later changes to them by the caller show up in the
        /// rendered text.
        /// </summary>
        public ChangeConnectionPoint(string instance_id, List<string> from_netnames, List<string> to_netnames)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageico1pointGND_m";
            Type = Renrano_.Message((LM.String)253);
            TargetRef = string.Empty;
            InstanceID = instance_id;
            FromNetNames = from_netnames;
            ToNetNames = to_netnames;
        }

        #endregion
    }

    /// <summary>
    /// Row for a connection point that exists only afterwards, described by its net names alone.
    /// </summary>
    public class AddConnectionPoint : AbstractNetlistDifference
    {
        #region プロパティ

        public List<string> NetNames { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Reversed, the joined names move to the before column; otherwise only the after
            // column holds them.
            get { return IsReverse ? string.Join(",", NetNames.ToArray()) : string.Empty; }
        }

        public override string To
        {
            get { return IsReverse ? string.Empty : string.Join(",", NetNames.ToArray()); }
        }

        public override string Detail
        {
            // Message 244 gets just the joined net names, because connection-point rows keep
            // TargetRef empty.
            get { return Renrano_.Message((LM.String)244, string.Join(",", NetNames.ToArray())); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The instance ID identifies the point; TargetRef is left empty.
        /// </summary>
        public AddConnectionPoint(string instance_id, List<string> netnames)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageico1pointGND_m";
            Type = Renrano_.Message((LM.String)246);
            TargetRef = string.Empty;
            InstanceID = instance_id;
            NetNames = netnames;
        }

        #endregion
    }

    /// <summary>
    /// Mirror of AddConnectionPoint: names before, nothing after, unless reversed.
    /// </summary>
    public class DeleteConnectionPoint : AbstractNetlistDifference
    {
        #region プロパティ

        public List<string> NetNames { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Names sit in the before column normally and move to the after column under
            // IsReverse.
            get { return IsReverse ? string.Empty : string.Join(",", NetNames.ToArray()); }
        }

        public override string To
        {
            get { return IsReverse ? string.Join(",", NetNames.ToArray()) : string.Empty; }
        }

        public override string Detail
        {
            // Message 259 takes only the joined net names.
            get { return Renrano_.Message((LM.String)259, string.Join(",", NetNames.ToArray())); }
        }

        #endregion

        #region コンストラクタ

        public DeleteConnectionPoint(string instance_id, List<string> netnames)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageico1pointGND_m";
            Type = Renrano_.Message((LM.String)262);
            TargetRef = string.Empty;
            InstanceID = instance_id;
            NetNames = netnames;
        }

        #endregion
    }

    /// <summary>
    /// Row for a footprint placed only on the after side; keeps the source path and the FootPrint
    /// loaded from it.
    /// </summary>
    public class AddFootPrint : AbstractNetlistDifference
    {
        #region プロパティ

        public string Path { get; private set; }

        public FootPrint Foot { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // The nested ternary reads as IsReverse ? (Foot's name or "") : "", so an unloaded
            // Foot gives a blank column instead of throwing.
            get { return IsReverse ? Foot != null ? Foot.Name : string.Empty : string.Empty; }
        }

        public override string To
        {
            // Not reversed, the after column shows the footprint name, or "" when Foot is null.
            get { return IsReverse ? string.Empty : Foot != null ? Foot.Name : string.Empty; }
        }

        public override string Detail
        {
            // Reuses message 271 from AddComponent, passing "" as the name when no footprint was
            // loaded.
            get { return Renrano_.Message((LM.String)271, TargetRef, Foot != null ? Foot.Name : string.Empty); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Path is kept even when loading yields nothing, so the row still records where the
        /// footprint was meant to come from.
        /// </summary>
        public AddFootPrint(string instance_id, string reference, string path)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetFoot";
            Type = Renrano_.Message((LM.String)247);
            TargetRef = reference;
            InstanceID = instance_id;
            Path = path;

            // A null or empty path skips the load entirely and leaves Foot null.
            if (!string.IsNullOrEmpty(path))
            {
                // The "as" cast gives null when the loaded object is not a FootPrint, which the
                // getters turn into "".
                Foot = Parts.LoadPcbBodyToPlace(path, null, null, false, true, false) as FootPrint;
            }
        }

        #endregion
    }

    /// <summary>
    /// The base constructor runs first and sets Type; this subclass then replaces it with the same
    /// label plus " [Top]".
    /// </summary>
    public class AddTopFootPrint : AddFootPrint
    {
        public AddTopFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            // Example: if message 247 reads "L", Type ends as "L [Top]"; the icon, path and Foot
            // set by the base stay as they are.
            Type = Renrano_.Message((LM.String)247) + " [Top]";
        }
    }

    /// <summary>
    /// Same as the Top variant but appends " [Bottom]"; the side shows only in the label.
    /// </summary>
    public class AddBottomFootPrint : AddFootPrint
    {
        public AddBottomFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)247) + " [Bottom]";
        }
    }

    /// <summary>
    /// Row for a footprint present only on the before side; same loading rules as AddFootPrint,
    /// with the columns mirrored.
    /// </summary>
    public class DeleteFootPrint : AbstractNetlistDifference
    {
        #region プロパティ

        public string Path { get; private set; }

        public FootPrint Foot { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Footprint name before and empty after, or "" for both when Foot is null; IsReverse
            // swaps the columns.
            get { return IsReverse ? string.Empty : Foot != null ? Foot.Name : string.Empty; }
        }

        public override string To
        {
            get { return IsReverse ? Foot != null ? Foot.Name : string.Empty : string.Empty; }
        }

        public override string Detail
        {
            // Reuses message 273 from DeleteComponent.
            get { return Renrano_.Message((LM.String)273, TargetRef, Foot != null ? Foot.Name : string.Empty); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Loads the footprint during construction in the same way as AddFootPrint.
        /// </summary>
        public DeleteFootPrint(string instance_id, string reference, string path)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetFoot";
            Type = Renrano_.Message((LM.String)263);
            TargetRef = reference;
            InstanceID = instance_id;
            Path = path;

            // Empty path means no load and a null Foot.
            if (!string.IsNullOrEmpty(path))
            {
                Foot = Parts.LoadPcbBodyToPlace(path, null, null, false, true, false) as FootPrint;
            }
        }

        #endregion
    }

    /// <summary>
    /// Overwrites the base label with message 263 plus " [Top]".
    /// </summary>
    public class DeleteTopFootPrint : DeleteFootPrint
    {
        public DeleteTopFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)263) + " [Top]";
        }
    }

    /// <summary>
    /// Overwrites the base label with message 263 plus " [Bottom]".
    /// </summary>
    public class DeleteBottomFootPrint : DeleteFootPrint
    {
        public DeleteBottomFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)263) + " [Bottom]";
        }
    }

    /// <summary>
    /// Same logic as AddFootPrint but with its own icon key and label (message 248); it does not
    /// derive from AddFootPrint, so the two can be told apart by type.
    /// </summary>
    public class AddIPCFootPrint : AbstractNetlistDifference
    {
        #region プロパティ

        public string Path { get; private set; }

        public FootPrint Foot { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            // Same nested ternary as AddFootPrint: the name only when reversed and loaded,
            // otherwise "".
            get { return IsReverse ? Foot != null ? Foot.Name : string.Empty : string.Empty; }
        }

        public override string To
        {
            get { return IsReverse ? string.Empty : Foot != null ? Foot.Name : string.Empty; }
        }

        public override string Detail
        {
            get { return Renrano_.Message((LM.String)271, TargetRef, Foot != null ? Foot.Name : string.Empty); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Builds the row and loads the footprint from the path the same way as the other footprint
        /// rows.
        /// </summary>
        public AddIPCFootPrint(string instance_id, string reference, string path)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetIPC";
            Type = Renrano_.Message((LM.String)248);
            TargetRef = reference;
            InstanceID = instance_id;
            Path = path;

            // Null or empty path leaves Foot null, and every column falls back to "".
            if (!string.IsNullOrEmpty(path))
            {
                Foot = Parts.LoadPcbBodyToPlace(path, null, null, false, true, false) as FootPrint;
            }
        }

        #endregion
    }

    /// <summary>
    /// Appends " [Top]" to the label after the base constructor has set it.
    /// </summary>
    public class AddTopIPCFootPrint : AddIPCFootPrint
    {
        public AddTopIPCFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)248) + " [Top]";
        }
    }

    /// <summary>
    /// Appends " [Bottom]" to the label after the base constructor has set it.
    /// </summary>
    public class AddBottomIPCFootPrint : AddIPCFootPrint
    {
        public AddBottomIPCFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)248) + " [Bottom]";
        }
    }

    /// <summary>
    /// Mirror of AddIPCFootPrint for a removed IPC footprint; label from message 264, Detail from
    /// message 273.
    /// </summary>
    public class DeleteIPCFootPrint : AbstractNetlistDifference
    {
        #region プロパティ

        public string Path { get; private set; }

        public FootPrint Foot { get; private set; }

        #endregion

        #region 継承

        public override string From
        {
            get { return IsReverse ? string.Empty : Foot != null ? Foot.Name : string.Empty; }
        }

        public override string To
        {
            get { return IsReverse ? Foot != null ? Foot.Name : string.Empty : string.Empty; }
        }

        public override string Detail
        {
            get { return Renrano_.Message((LM.String)273, TargetRef, Foot != null ? Foot.Name : string.Empty); }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Builds the row and loads the footprint during construction, like DeleteFootPrint.
        /// </summary>
        public DeleteIPCFootPrint(string instance_id, string reference, string path)
        {
            MyKey = Guid.NewGuid();
            IsVisible = true;
            IconKey = @"imageIcoProjectSheetIPC";
            Type = Renrano_.Message((LM.String)264);
            TargetRef = reference;
            InstanceID = instance_id;
            Path = path;

            if (!string.IsNullOrEmpty(path))
            {
                Foot = Parts.LoadPcbBodyToPlace(path, null, null, false, true, false) as FootPrint;
            }
        }

        #endregion
    }

    /// <summary>
    /// Overwrites the base label with message 264 plus " [Top]".
    /// </summary>
    public class DeleteTopIPCFootPrint : DeleteIPCFootPrint
    {
        public DeleteTopIPCFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)264) + " [Top]";
        }
    }

    /// <summary>
    /// Overwrites the base label with message 264 plus " [Bottom]".
    /// </summary>
    public class DeleteBottomIPCFootPrint : DeleteIPCFootPrint
    {
        public DeleteBottomIPCFootPrint(string instance_id, string reference, string path) : base(instance_id, reference, path)
        {
            Type = Renrano_.Message((LM.String)264) + " [Bottom]";
        }
    }
}
