/*
 * Gathers a copper object's fill geometry into one list. Fill objects of nested copper objects
 * come first. Then, if the copper holds any FillingShape directly, the edge and fill objects of
 * each merged filling shape follow. Fill lines whose thickness matches the shape's inner line
 * thickness and whose normalized angle is 0 or 90000000000 are swapped for clones that
 * ModifyHorizontalMap or ModifyVerticalMap group and reorder. Every object taken from a filling
 * shape gets that shape as ParentData.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

internal sealed class CopperFillSplitter
{
    /// <summary>
    /// fillUnit is passed unchanged to GetEdgeObjects and GetFillOnlyObjects for every merged
    /// shape.
    /// </summary>
    internal List<AbstractData> CollectFillObjects(AbstractCopper copper, int fillUnit = 9)
    {
        // Set when any direct child is a FillingShape. The children themselves are not read; the
        // flag only decides whether merged shapes are rebuilt from the whole copper below.
        bool flag = false;
        List<AbstractData> list = new List<AbstractData>();
        foreach (AbstractData abstractData in copper.SharedInnerObjects.Objects)
        {
            if (abstractData is AbstractCopper innerCopper)
            {
                list.AddRange(innerCopper.GetFillObjects());
            }
            else if (abstractData is FillingShape)
            {
                flag = true;
            }
        }

        if (flag)
        {
            List<FillingShape> list2 = FillingShape.ToCopperMergedFillingShapes(copper, false);
            foreach (FillingShape i in list2)
            {
                var edgeObjects = i.GetEdgeObjects(fillUnit);
                var fillObjects = i.GetFillOnlyObjects(fillUnit);
                long sharedInnerlineThickness = i.SharedInnerlineThickness;
                // Keyed by normalized angle, holding only the keys 0 and 90000000000, so each list
                // holds lines of one orientation.
                Dictionary<long, List<AbstractData>> dictionary = new Dictionary<long, List<AbstractData>>();
                List<AbstractData> list3 = new List<AbstractData>();
                list3.AddRange(edgeObjects);
                foreach (AbstractData abstractData3 in fillObjects)
                {
                    if (abstractData3.ItemType == PCBItemType.Line && abstractData3.SharedLineThickness == sharedInnerlineThickness)
                    {
                        // Lines whose normalized angle is neither 0 nor 90000000000 fall through
                        // and are kept as they are.
                        long key = Renrano.Utility.Math.Instance.NormalizeAngle(abstractData3.GetLineAngle(), 180000000000L);
                        if (key.EqualsAny(new object[] { 0L, 90000000000L }))
                        {
                            if (!dictionary.ContainsKey(key))
                            {
                                dictionary[key] = new List<AbstractData>();
                            }
                            dictionary[key].Add(abstractData3);
                            // Grouped lines skip the Add below and come back only as the reordered
                            // clones from the map methods, so each appears once.
                            continue;
                        }
                    }
                    list3.Add(abstractData3);
                }
                foreach (long angle in dictionary.Keys)
                {
                    if (angle == 0L)
                    {
                        list3.AddRange(ModifyHorizontalMap(dictionary[angle]));
                    }
                    else if (angle == 90000000000L)
                    {
                        list3.AddRange(ModifyVerticalMap(dictionary[angle]));
                    }
                }
                // Edge objects, kept fill objects and reordered clones all get the merged shape i
                // as parent, replacing any ParentData they had.
                foreach (AbstractData abstractData in list3)
                {
                    abstractData.ParentData = i;
                }
                list.AddRange(list3);
            }
        }

        return list;
    }

    /// <summary>
    /// Clones each line and groups the clones that share the same minimum and maximum X. Each group
    /// is sorted by start Y, and every second line is flipped so the group reads as a
    /// back-and-forth path. Example: three lines spanning X 0 to 100 at Y 30, 10 and 20 sort to Y
    /// 10, 20, 30 and run 0→100, 100→0, 0→100. Only the clones are returned; the input lines keep
    /// their endpoints.
    /// </summary>
    private List<AbstractData> ModifyHorizontalMap(List<AbstractData> list)
    {
        Dictionary<string, List<AbstractData>> dictionary = new Dictionary<string, List<AbstractData>>();
        foreach (var item in list)
        {
            if (item == null)
            {
                continue;
            }

            var clone = item.Clone(false);
            var line = clone;
            if (line == null)
            {
                continue;
            }

            var minPoint = Math.Min(line.SharedStartPointX, line.SharedEndPointX);
            var maxPoint = Math.Max(line.SharedStartPointX, line.SharedEndPointX);
            // Joins the smaller and larger X with a table string, so a line drawn right to left
            // groups with one drawn left to right over the same span.
            var cKey = minPoint.ToString() + StringTable.GetString(75001) + maxPoint.ToString();
            if (!dictionary.ContainsKey(cKey))
            {
                dictionary[cKey] = new List<AbstractData>();
            }
            dictionary[cKey].Add(line);
        }
        foreach (List<AbstractData> list3 in dictionary.Values)
        {
            list3.Sort((AbstractData p, AbstractData x) => (p.SharedStartPointY - x.SharedStartPointY < 0L) ? (-1) : ((p.SharedStartPointY - x.SharedStartPointY > 0L) ? 1 : 0));
        }
        foreach (List<AbstractData> list2 in dictionary.Values)
        {
            // Reset for each group, so every group's first line runs from lower to higher X.
            bool isStartFlag = true;
            foreach (AbstractData abstractData in list2)
            {
                long num = Math.Min(abstractData.SharedStartPointX, abstractData.SharedEndPointX);
                long num2 = Math.Max(abstractData.SharedStartPointX, abstractData.SharedEndPointX);
                if (isStartFlag)
                {
                    abstractData.SharedStartPointX = num;
                    abstractData.SharedEndPointX = num2;
                }
                else
                {
                    abstractData.SharedStartPointX = num2;
                    abstractData.SharedEndPointX = num;
                }
                isStartFlag = !isStartFlag;
            }
        }
        var list4 = new List<AbstractData>();
        foreach (var text in dictionary.Keys)
        {
            list4.AddRange(dictionary[text]);
        }
        return list4;
    }

    /// <summary>
    /// Works like ModifyHorizontalMap with the axes swapped. Clones are grouped by minimum and
    /// maximum Y and sorted by start X, and each line's Y direction alternates, starting from lower
    /// to higher Y.
    /// </summary>
    private List<AbstractData> ModifyVerticalMap(List<AbstractData> list)
    {
        Dictionary<string, List<AbstractData>> dictionary = new Dictionary<string, List<AbstractData>>();
        foreach (AbstractData item in list)
        {
            if (item == null)
            {
                continue;
            }

            var clone = item.Clone(false);
            var line = clone;
            if (line == null)
            {
                continue;
            }

            var minPoint = Math.Min(line.SharedStartPointY, line.SharedEndPointY);
            var maxPoint = Math.Max(line.SharedStartPointY, line.SharedEndPointY);
            string key = minPoint.ToString() + StringTable.GetString(74983) + maxPoint.ToString();
            if (!dictionary.ContainsKey(key))
            {
                dictionary[key] = new List<AbstractData>();
            }
            dictionary[key].Add(line);
        }
        foreach (List<AbstractData> list3 in dictionary.Values)
        {
            list3.Sort((AbstractData x, AbstractData p) => (x.SharedStartPointX - p.SharedStartPointX < 0L) ? (-1) : ((x.SharedStartPointX - p.SharedStartPointX > 0L) ? 1 : 0));
        }
        foreach (List<AbstractData> list2 in dictionary.Values)
        {
            bool isStartFlag = true;
            foreach (AbstractData abstractData in list2)
            {
                long num = Math.Min(abstractData.SharedStartPointY, abstractData.SharedEndPointY);
                long num2 = Math.Max(abstractData.SharedStartPointY, abstractData.SharedEndPointY);
                if (isStartFlag)
                {
                    abstractData.SharedStartPointY = num;
                    abstractData.SharedEndPointY = num2;
                }
                else
                {
                    abstractData.SharedStartPointY = num2;
                    abstractData.SharedEndPointY = num;
                }
                isStartFlag = !isStartFlag;
            }
        }
        var list4 = new List<AbstractData>();
        foreach (var key in dictionary.Keys)
        {
            list4.AddRange(dictionary[key]);
        }
        return list4;
    }
}
