/*
 * Splits a set of same-net items into groups of physically connected items. Each original object
 * not yet visited is spread through the board data, and the IDs it reaches are mapped back to
 * items to form a block. Overlapping blocks are then merged, tear drops join the block holding
 * their owner, and each block is returned as an array of items.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using SystemDrawing = System.Drawing;
using Type = Renrano.Type;

internal sealed class ConnectedItemGroups
{
    private readonly IEnumerable<IPcbSameNetItem> m_endData;
    private readonly IPCBDataCore m_dataCore;

    public ConnectedItemGroups(IPCBDataCore xPCBDataCore, IEnumerable<IPcbSameNetItem> xEndData)
    {
        m_endData = xEndData;
        m_dataCore = xPCBDataCore;
    }

    public IEnumerable<IPcbSameNetItem[]> GroupConnectedItems()
    {
        // Items are looked up by priority at the end; ToDictionary throws if two items share a
        // priority.
        var map = m_endData.ToDictionary((k) => k.GetPriority());
        var grouped = new HashSet<int>();
        var blocks = new List<HashSet<int>>();
        var tearDrop = new HashSet<IPcbSameNetItem>();
        // Thermal lines and tear drops are kept out of the spread lookup, so thermal lines end up
        // in no group, while tear drops are attached later through their owner.
        var dir = m_endData
            .Where((d) => d.GetKind() != Type.PCBItemType.ThermalLine && d.GetKind() != Type.PCBItemType.TearDrop)
            .GroupBy(GetOriginalId)
            .ToDictionary((g) => g.Key,
                (g) => g.ToArray());

        foreach (var t in m_endData.Where((o) => o.GetKind() == Type.PCBItemType.TearDrop))
        {
            tearDrop.Add(t);
        }

        bool search(int id)
        {
            return dir.ContainsKey(id);
        }

        IEnumerable<IPcbSameNetItem> walk(int id)
        {
            return dir[id];
        }

        // An ID already reached by an earlier spread is skipped so the same region is not grouped
        // twice; IDs the data manager no longer holds yield no block, and their items are not
        // returned.
        foreach (var x in dir.Keys)
        {
            if (grouped.Contains(x) || !m_dataCore.DataManager.ContainsKey(x))
            {
                continue;
            }

            var groupedCore = SpreadHelper
                .SelectRouteSpread(m_dataCore, new AbstractData[] { m_dataCore.DataManager.Objects[x] }, false, false, false, false, true, false)
                .ToHashSet();

            groupedCore.Add(x);

            grouped.AddRange(groupedCore);

            // Keeps only reached IDs that own end items, turning object IDs into the priorities of
            // those items.
            var groupedEnd = groupedCore
                .Where(search)
                .SelectMany(walk)
                .Select((d) => d.GetPriority())
                .ToHashSet();

            blocks.Add(groupedEnd);
        }

        // Different seeds can still reach overlapping item sets, so blocks sharing any priority
        // are merged.
        RemoveNestedBlock(blocks);

        // A tear drop joins the block that contains its owner's ID; if no block holds that ID, the
        // tear drop is returned in no group.
        foreach (var to in tearDrop)
        {
            AbstractData parent = to.GetItemData().ParentData as TearDrop;
            var owner = parent.ParentData.ID;
            foreach (var be in blocks)
            {
                if (be.Contains(owner))
                {
                    be.Add(to.GetPriority());
                }
            }
        }

        return blocks.Select((b) => b.Select((id) => map[id]).ToArray());
    }

    private static int GetOriginalId(IPcbSameNetItem item)
    {
        var data = item.GetItemData();
        return (data.SplitWithDRAreaOriginalObject ?? data).ID;
    }

    /// <summary>
    /// Merges in place every block that shares an ID with an earlier one, so no ID stays in two
    /// blocks, then drops the emptied blocks. For example, with {1,2}, {3}, {2,3}, the third block
    /// meets owners 0 and 1, so all three fold into block 0 as {1,2,3}.
    /// </summary>
    private static void RemoveNestedBlock(List<HashSet<int>> blocks)
    {
        var idBlock = new Dictionary<int, int>();

        for (int now = 0; now < blocks.Count; ++now)
        {
            var nestID = blocks[now];

            if (nestID.Count == 0)
            {
                continue;
            }

            var owners = new HashSet<int>();

            foreach (var currentItem in nestID)
            {
                if (!idBlock.TryGetValue(currentItem, out var b1))
                {
                    continue;
                }

                owners.Add(b1);
            }

            if (owners.Count > 0)
            {
                // The lowest owning index survives; the loop below overwrites the idBlock entries
                // left by the cleared blocks.
                var target = owners.Min();
                var v1 = blocks[target];

                v1.UnionWith(nestID);

                foreach (var other in owners)
                {
                    if (other != target)
                    {
                        v1.UnionWith(blocks[other]);
                        blocks[other].Clear();
                    }
                }

                nestID.Clear();

                foreach (var nowtar in v1)
                {
                    idBlock[nowtar] = target;
                }
            }
            else
            {
                foreach (var nowtar in nestID)
                {
                    idBlock[nowtar] = now;
                }
            }
        }

        blocks.RemoveAll((o) => o.Count == 0);
    }
}
