/*
 * PCB draw-priority settings, where each drawable PCB item type becomes its own PriorityGroup and
 * the order in Commands gives its display priority. When the collection is first created, the
 * handler seeds one group per entry of PCBItemType.Dictionary, skipping ChildItem subtypes and a
 * fixed set of bit types that are not drawn. After deserialization the same filter runs again, and
 * any type not already named by an item in the loaded groups is appended after them. This way
 * types missing from a saved file still get a priority without disturbing the saved order.
 */
using Renrano.Type;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// ツールID:     DCF 5001<br />
    /// 概要　　　　: PCB描画優先度設定<br />
    /// version　  : 1.0.0<br />
    /// </summary>
    [DataContract(Name = "PCBDrawPrioritySettingConfig", Namespace = "http://schema.vendor.example/2011")]
    public class PCBDrawPrioritySettingConfig : DrawPrioritySettingConfig
    {
        /// <summary>
        /// アイテムの追加順=表示優先度の高さとする
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);

            // Only the lazy-creation event seeds defaults; the setter reports "Commands", so
            // assigning a deserialized or user collection never adds groups here.
            if (propertyName == "commandsField")
            {
                foreach (var item in PCBItemType.Dictionary.Values)
                {
                    switch (item.ToBitType())
                    {
                        // サブタイプはスキップ
                        case PCBItemType.BitType.ChildItem:
                            continue;
                        // 描画対象外の場合、スキップ
                        case PCBItemType.BitType.RulerLine:
                        case PCBItemType.BitType.ErrorID:
                        case PCBItemType.BitType.InfoText:
                        case PCBItemType.BitType.LayerSelectFilter:
                        case PCBItemType.BitType.ErrorMarker:
                        case PCBItemType.BitType.BusLineName:
                        case PCBItemType.BitType.BackgroundItem:
                        case PCBItemType.BitType.Rubberband:
                        case PCBItemType.BitType.ToBeDefined:
                        case PCBItemType.BitType.Cursor:
                        case PCBItemType.BitType.ToolTip:
                        case PCBItemType.BitType.GridAngularItem:
                            continue;
                    }
                    // The groups follow the enumeration order of PCBItemType.Dictionary.Values, so
                    // that order becomes the default priority order.
                    this.Commands.Add(new PriorityGroup(item.ToDescription(), item));
                }
            }
        }

        public override void AfterDeserialize()
        {
            // The skip list must stay the same as the one in OnAfterPropertyChanged. Otherwise a
            // type left out of the seeded defaults would be appended again after every load.
            foreach (var item in PCBItemType.Dictionary.Values)
            {
                switch (item.ToBitType())
                {
                    // サブタイプはスキップ
                    case PCBItemType.BitType.ChildItem:
                        continue;
                    // 描画対象外の場合、スキップ
                    case PCBItemType.BitType.RulerLine:
                    case PCBItemType.BitType.ErrorID:
                    case PCBItemType.BitType.InfoText:
                    case PCBItemType.BitType.LayerSelectFilter:
                    case PCBItemType.BitType.ErrorMarker:
                    case PCBItemType.BitType.BusLineName:
                    case PCBItemType.BitType.BackgroundItem:
                    case PCBItemType.BitType.Rubberband:
                    case PCBItemType.BitType.ToBeDefined:
                    case PCBItemType.BitType.Cursor:
                    case PCBItemType.BitType.ToolTip:
                    case PCBItemType.BitType.GridAngularItem:
                        continue;
                }

                // 既定値があるコマンドの場合、スキップ
                if (IsExistCommand(item)) continue;

                // 上記以外の場合、追加
                this.Commands.Add(new PriorityGroup(item.ToDescription(), item));
            }
        }

        // 対象のコマンドが既定値があるかどうかを判定
        private bool IsExistCommand(PCBItemType type)
        {
            // Searches every item of every group, so a type the user moved into another group
            // still counts as present. Each call costs one pass over all items.
            foreach (PriorityGroup priorityGroup in this.Commands)
            {
                foreach (PriorityItem priorityItem in priorityGroup.Items)
                {
                    // A type matches when an item's ItemName equals the type's ToString() text, so
                    // it is found by name, not by reference.
                    if (priorityItem.ItemName == type.ToString()) return true;
                }
            }

            return false;
        }
    }
}
