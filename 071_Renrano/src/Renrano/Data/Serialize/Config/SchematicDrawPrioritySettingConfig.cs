/*
 * Schematic draw-priority settings. On first creation, Commands is seeded with a fixed list of 27
 * single-type groups. After deserialization, any ItemType from ItemType.Dictionary not already
 * present is appended, skipping ChildItem and three bit types that are not drawn. As an
 * IEnvironmentableObject, it also receives the model string after an environment is read.
 * SettingsConverter then copies this priority order into the default environment of seven
 * schematic edit groups, saving each environment and recording its path.
 */
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// ツールID:     DCF 5003<br />
    /// 概要　　　　: 回路図描画優先順表示設定<br />
    /// version　  : 1.0.0<br />
    /// </summary>
    [DataContract(Name = "SchematicDrawPrioritySettingConfig", Namespace = "http://schema.vendor.example/2011")]
    public class SchematicDrawPrioritySettingConfig : DrawPrioritySettingConfig, IEnvironmentableObject
    {
        /// <summary>
        /// Holds the migration that turns this config's group order into per-edit-type environment
        /// data.
        /// </summary>
        private static class SettingsConverter
        {
            public static void Convert(Environment.Model fromVer, SchematicDrawPrioritySettingConfig target)
            {
                // Nothing is converted unless IsConvertModel accepts Variant10 against the parsed
                // source model.
                if (Environment.Models.IsConvertModel(Environment.Model.Variant10, fromVer))
                {
                    var defaultSetting = AbstractConfig.DefaultEnvironmentsSettingConfig;

                    // Each group name is used three times: it is mapped to an EditType, used as
                    // the key for GetOrCreateSavableEnvironment, and used as the key for SetPath.
                    foreach (var group in new string[] { "Frame", "Pin", "PowerPin", "PortPin", "Symbol", "Schematic", "DeviceBlock" })
                    {
                        EditType editType = null;
                        switch (group)
                        {
                            case "Frame": editType = EditType.Frame; break;
                            case "Pin": editType = EditType.Pin; break;
                            case "PowerPin": editType = EditType.PowerPin; break;
                            case "PortPin": editType = EditType.PortPin; break;
                            case "Symbol": editType = EditType.Symbol; break;
                            case "Schematic": editType = EditType.Schematic; break;
                            case "DeviceBlock": editType = EditType.DeviceBlock; break;
                            default: continue;
                        }

                        var environment = defaultSetting.GetOrCreateSavableEnvironment(group);

                        // An element is added only when its Name is not already in the
                        // environment's dictionary, so elements already stored there keep their
                        // values.
                        foreach (var element in GetEnvironment(target, editType).Elements)
                            if (!environment.Dicitonary.ContainsKey(element.Name))
                                environment.Elements.Add(element);

                        // SetPath records environment.Path as it stands after Save, linking the
                        // default settings to the saved file.
                        IO.Parts.DefaultIO.Save(environment, null, null);
                        defaultSetting.SetPath(group, environment.Path);
                    }
                }
            }

            /// <summary>
            /// Orders the items of the default draw priority for editType by this config. First
            /// come the config's groups, each keeping only items that also exist in the default and
            /// dropping any group left empty. Then the remaining default items follow, inside
            /// copies of their default groups. For example, with default groups A{x,y} and B{z} and
            /// config groups U{z} and V{w}, U keeps z and V is dropped. Then x and y go into a copy
            /// of A, and B ends up empty and is dropped, giving U{z}, A{x,y}.
            /// </summary>
            private static Environment GetEnvironment(SchematicDrawPrioritySettingConfig config, EditType editType)
            {
                var data = SchematicEnvironment.GetDefaultSetting(editType);
                var items = data.DrawPriority.Commands.SelectMany(c => c.Items).ToArray();
                var groups = new List<Renrano.Data.PriorityGroup>();

                foreach (var origin in config.Commands)
                {
                    var group = new Renrano.Data.PriorityGroup()
                    {
                        CanRename = origin.CanRename,
                        GroupName = origin.GroupName
                    };

                    foreach (var item in origin.Items)
                    {
                        var target_item = item;
                        // Matched by ItemName; a config item with no match in the default for this
                        // edit type is skipped.
                        var added = items.FirstOrDefault(c => c.ItemName == target_item.ItemName);

                        if (added == null) continue;

                        // The default's own item instance is added, not the config's, so the
                        // Except below can remove it by equality with the entries of items.
                        group.Items.Add(added);
                    }

                    if (group.Items.Any())
                        groups.Add(group);
                }

                var added_items = groups.SelectMany(a => a.Items).ToArray();
                // Default items that no config group claimed, kept in the flattened default order.
                var deleted_items = items.Except(added_items).ToArray();

                foreach (var g in data.DrawPriority.Commands)
                {
                    var group = new Renrano.Data.PriorityGroup()
                    {
                        CanRename = g.CanRename,
                        GroupName = g.GroupName
                    };

                    // Leftover items keep their default group and their flattened default order;
                    // any group with no leftovers is dropped.
                    foreach (var d in deleted_items)
                        if (g.Items.Contains(d))
                            group.Items.Add(d);

                    if (group.Items.Any()) groups.Add(group);
                }

                // The rebuilt groups replace the default's commands, so the environment built
                // below carries the new order.
                data.DrawPriority.Commands.Clear();
                data.DrawPriority.Commands.AddRange(groups);

                return Environment.CreateFrom(string.Empty, data, new List<string>() { "DrawPriority" });
            }
        }

        /// <summary>
        /// Explicit interface implementation: the model string is parsed into an Environment.Model
        /// before the conversion check.
        /// </summary>
        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            SettingsConverter.Convert(Environment.Models.Parse(model), this);
        }

        /// <summary>
        /// アイテムの追加順=表示優先度の高さとする
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);

            // Seeding runs only when the collection is lazily created, not when Commands is
            // assigned.
            if (propertyName == "commandsField")
            {
                // The order of these 27 additions is the default priority order, starting with
                // FreeLineItem. Types not listed here are picked up only by AfterDeserialize.
                this.Commands.Add(new PriorityGroup(ItemType.FreeLineItem.ToDescription(), ItemType.FreeLineItem));
                this.Commands.Add(new PriorityGroup(ItemType.ArrowItem.ToDescription(), ItemType.ArrowItem));
                this.Commands.Add(new PriorityGroup(ItemType.NoteItem.ToDescription(), ItemType.NoteItem));
                this.Commands.Add(new PriorityGroup(ItemType.PinItem.ToDescription(), ItemType.PinItem));
                this.Commands.Add(new PriorityGroup(ItemType.AttributeItem.ToDescription(), ItemType.AttributeItem));
                this.Commands.Add(new PriorityGroup(ItemType.TextItem.ToDescription(), ItemType.TextItem));
                this.Commands.Add(new PriorityGroup(ItemType.LineItem.ToDescription(), ItemType.LineItem));
                this.Commands.Add(new PriorityGroup(ItemType.BusItem.ToDescription(), ItemType.BusItem));
                this.Commands.Add(new PriorityGroup(ItemType.JunctionItem.ToDescription(), ItemType.JunctionItem));
                this.Commands.Add(new PriorityGroup(ItemType.ConnectionPoint.ToDescription(), ItemType.ConnectionPoint));
                this.Commands.Add(new PriorityGroup(ItemType.PinPointItem.ToDescription(), ItemType.PinPointItem));
                this.Commands.Add(new PriorityGroup(ItemType.LabelItem.ToDescription(), ItemType.LabelItem));
                this.Commands.Add(new PriorityGroup(ItemType.PowerPinItem.ToDescription(), ItemType.PowerPinItem));
                this.Commands.Add(new PriorityGroup(ItemType.PortPinItem.ToDescription(), ItemType.PortPinItem));
                this.Commands.Add(new PriorityGroup(ItemType.SignalWireItem.ToDescription(), ItemType.SignalWireItem));
                this.Commands.Add(new PriorityGroup(ItemType.PartItem.ToDescription(), ItemType.PartItem));
                this.Commands.Add(new PriorityGroup(ItemType.SymbolItem.ToDescription(), ItemType.SymbolItem));
                this.Commands.Add(new PriorityGroup(ItemType.DevicePortItem.ToDescription(), ItemType.DevicePortItem));
                this.Commands.Add(new PriorityGroup(ItemType.DeviceBlockItem.ToDescription(), ItemType.DeviceBlockItem));
                this.Commands.Add(new PriorityGroup(ItemType.ImageItem.ToDescription(), ItemType.ImageItem));
                this.Commands.Add(new PriorityGroup(ItemType.ArcItem.ToDescription(), ItemType.ArcItem));
                this.Commands.Add(new PriorityGroup(ItemType.CircleItem.ToDescription(), ItemType.CircleItem));
                this.Commands.Add(new PriorityGroup(ItemType.PolygonItem.ToDescription(), ItemType.PolygonItem));
                this.Commands.Add(new PriorityGroup(ItemType.RectangleItem.ToDescription(), ItemType.RectangleItem));
                this.Commands.Add(new PriorityGroup(ItemType.CheckBox.ToDescription(), ItemType.CheckBox));
                this.Commands.Add(new PriorityGroup(ItemType.RadioButton.ToDescription(), ItemType.RadioButton));
                this.Commands.Add(new PriorityGroup(ItemType.PCBImage.ToDescription(), ItemType.PCBImage));
            }
        }

        public override void AfterDeserialize()
        {
            // The skip list is shorter than the PCB one. Any ItemType outside the 27 seeded groups
            // that is not ChildItem, RulerLine, ErrorID or Cursor gets its own group appended
            // after every load that lacks it.
            foreach (var item in ItemType.Dictionary.Values)
            {
                switch (item.ToBitType())
                {
                    // サブタイプはスキップ
                    case ItemType.BitType.ChildItem:
                        continue;
                    // 描画対象外の場合、スキップ
                    case ItemType.BitType.RulerLine:
                    case ItemType.BitType.ErrorID:
                    case ItemType.BitType.Cursor:
                        continue;
                }

                // 既定値があるコマンドの場合、スキップ
                if (IsExistCommand(item)) continue;

                // 上記以外の場合、追加
                this.Commands.Add(new PriorityGroup(item.ToDescription(), item));
            }
        }

        // 対象のコマンドが既定値があるかどうかを判定
        private bool IsExistCommand(ItemType type)
        {
            // Like the PCB version, this searches all items of all groups by ItemName against the
            // type's ToString() text, so a type regrouped by the user is still found.
            foreach (PriorityGroup priorityGroup in this.Commands)
            {
                foreach (PriorityItem priorityItem in priorityGroup.Items)
                {
                    if (priorityItem.ItemName == type.ToString()) return true;
                }
            }

            return false;
        }
    }
}
