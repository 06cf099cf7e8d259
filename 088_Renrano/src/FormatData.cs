/*
 * These helpers prepare pad stacks and custom pads. DividePadStack keeps a drilled pad stack whole
 * and splits an undrilled one into copies by pad layer. ConvertToCustomPadLocal shifts a shape by
 * a negative offset and wraps its outline in a CustomPad. CreatePadStack takes a set of pad stacks
 * of the kind DividePadStack returns, plus tuples of custom pads, offsets and net names. It
 * attaches matching pads to each stack and yields new stacks for the pads left over.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano
{
    internal static class FormatData
    {
        /// <summary>
        /// 穴とフラッドに重複するPadStackを分割したリストを返す
        /// </summary>
        internal static System.Collections.Generic.HashSet<PadStack> DividePadStack(AbstractData data)
        {
            // The result set is empty when data is not a PadStack in the drilled branch.
            System.Collections.Generic.HashSet<PadStack> bothData = new System.Collections.Generic.HashSet<PadStack>();
            // Whether SharedDrill is null chooses the branch: with a drill the object is kept
            // whole, and without one it is split by pad layer.
            AbstractDrill sandDrill = data.SharedDrill;

            // 重複するPadStackの分割
            if (sandDrill == null)
            {
                // Only pads whose Layer is 1 or 255 are copied, so pads on any other layer value
                // end up in neither copy.
                AbstractPad[] insidePad = data.SharedInnerObjects.Pads.Where(a => a.Layer == 1).ToArray();
                AbstractPad[] outsidePad = data.SharedInnerObjects.Pads.Where(a => a.Layer == 255).ToArray();
                if (insidePad.Any())
                {
                    // If data is not a PadStack, the cast gives null and no inner copy is added.
                    PadStack bdPadStack = data.Clone(true) as PadStack;
                    // Cloneすると下に持っているPadも複製されるのでclearしとく
                    if (bdPadStack != null)
                    {
                        // The original pad objects from data are placed in the clone, and their
                        // ParentData is changed to point at the clone instead of data.
                        bdPadStack.SharedInnerObjects.Clear();
                        bdPadStack.SharedInnerObjects.AddRange(insidePad);
                        foreach (AbstractPad pad in bdPadStack.SharedInnerObjects.Pads)
                        {
                            pad.ParentData = bdPadStack;
                        }
                        bothData.Add(bdPadStack);
                    }

                }
                if (outsidePad.Any())
                {
                    // If the cast fails here, the set is returned as it stands, which may already
                    // hold the inner copy.
                    PadStack paPadStack = data.Clone(true) as PadStack;
                    if (paPadStack == null)
                    {
                        return bothData;
                    }
                    paPadStack.SharedInnerObjects.Clear();
                    paPadStack.SharedInnerObjects.AddRange(outsidePad);
                    foreach (AbstractPad pad in paPadStack.SharedInnerObjects.Pads)
                    {
                        pad.ParentData = paPadStack;
                    }
                    bothData.Add(paPadStack);
                }
            }
            else
            {
                // Here the input object itself is returned, not a copy, and its pads' ParentData
                // is set back to it.
                PadStack normalPad = data as PadStack;
                if (normalPad == null)
                {
                    return bothData;
                }
                foreach (AbstractPad pad in normalPad.SharedInnerObjects.Pads)
                {
                    pad.ParentData = normalPad;
                }
                bothData.Add(normalPad);
            }

            return bothData;
        }

        /// <summary>
        /// フラッドのパッドを座標移動してパッドを抽出
        /// データ：相対座標
        /// </summary>
        internal static CustomPad ConvertToCustomPadLocal(AbstractData data, long offsetX, long offsetY)
        {
            // The input is changed in place. For example, a vertex at (1500, 700) with an offset
            // of (1000, 200) ends at (500, 500).
            CustomPad customPad = new CustomPad();

            // For a void, each path vertex is moved, and the resulting vertex collection is
            // assigned to the custom pad.
            if (data is AbstractVoid vo)
            {
                foreach (AbstractPathVertex vertex in data.SharedPathVertexes)
                {
                    vertex.Move(-offsetX, -offsetY);
                }
                customPad.SharedPathVertexes = data.SharedPathVertexes;
            }
            else
            {
                // Other shapes are moved as a whole, and their clearance outline on their own
                // layer is turned into path vertices.
                data.Move(-offsetX, -offsetY);

                System.Collections.Generic.List<AbstractPathVertex> vectors = data.GetClearanceVectors(data.SharedLayer).ToPathVertex(true);

                customPad.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();
                customPad.SharedPathVertexes.AddRange(vectors);
            }
            customPad.SharedLayer = data.SharedLayer;
            customPad.SharedLayerType = data.SharedLayerType;

            return customPad;
        }

        /// <summary>
        /// フラッドのライン最近位置のPadStackをフラッドのレイヤーに制限して取得
        /// </summary>
        /// <param name="bdData">穴のデータ</param>
        /// <param name="paTuple">ライン最近位置のパッド</param>
        internal static IEnumerable<PadStack> CreatePadStack(System.Collections.Generic.HashSet<PadStack> bdData,
            System.Collections.Generic.HashSet<(CustomPad localPad, long offsetX, long offsetY, string netName)> paTuple)
        {
            // Collects every tuple attached to any stack so the leftovers can be found after the
            // loop.
            System.Collections.Generic.HashSet<(CustomPad localPad, long offsetX, long offsetY, string netName)> stockTuple
                = new System.Collections.Generic.HashSet<(CustomPad localPad, long offsetX, long offsetY, string netName)>();
            System.Collections.Generic.HashSet<(CustomPad localPad, long offsetX, long offsetY, string netName)> stockAddTuple;

            // ドリルがない場合はドリルのレイヤーに合わせたPadstackのカスタムパッドを作るのでレイヤ情報を保持
            foreach (PadStack item in bdData)
            {
                stockAddTuple = new System.Collections.Generic.HashSet<(CustomPad localPad, long offsetX, long offsetY, string netName)>();
                // A drilled stack receives every tuple, while an undrilled stack receives only the
                // tuples whose pad Layer falls in its LayerLength.
                if (item.SharedDrill != null)
                {
                    stockAddTuple.AddRange(paTuple);
                }
                else
                {
                    LayerLength layer = item.GetLayerLength();
                    stockAddTuple.AddRange(paTuple.Where(a => layer.In(a.localPad.Layer)).ToArray());
                }

                foreach (CustomPad pad in stockAddTuple.Select(a => a.localPad))
                {
                    // Clones are added so that the same custom pad can be attached to several
                    // stacks.
                    item.SharedInnerObjects.Add(pad.Clone(true));
                }

                stockTuple.AddRange(stockAddTuple);

                // This is a lazy iterator, so pads are attached only as the caller enumerates. If
                // enumeration stops early, later stacks stay untouched and no leftover stacks are
                // made.
                yield return item;
            }

            // サンドと重複しないパッドがあったらパッドストックにして返す（真ん中になかったらパッドスタックを新規作成）
            System.Collections.Generic.List<(CustomPad localPad, long offsetX, long offsetY, string netName)> setPaTuple
                = paTuple.Except(stockTuple).ToList();

            if (setPaTuple.Any())
            {
                // Each leftover gets its own new PadStack holding the original localPad rather
                // than a clone, and a null net name becomes an empty string.
                foreach ((CustomPad localPad, long offsetX, long offsetY, string netName) in setPaTuple)
                {
                    PadStack padStack = new PadStack();
                    padStack.SharedNetName = netName ?? string.Empty;
                    padStack.SharedPinNo = string.Empty;
                    // The stack is moved by the positive offset, the opposite of the shift that
                    // ConvertToCustomPadLocal applies.
                    padStack.Move(offsetX, offsetY);
                    localPad.ParentData = padStack;
                    padStack.SharedInnerObjects.Add(localPad);
                    yield return padStack;
                }
            }
        }
    }
}
