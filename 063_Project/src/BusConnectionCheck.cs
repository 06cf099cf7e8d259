/*
 * Flags nets where exactly one signal wire touches a bus. When the setting is active, Check
 * gathers the buses of every project sheet and walks the union net groups from the project's net
 * calculator. For each net it collects the (sheet, wire) pairs whose wire has an endpoint on a bus
 * of that same sheet. A net with exactly one such pair gets one error at that wire's center, and a
 * net with none or several gets none.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

internal sealed class BusConnectionCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal BusConnectionCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return source.GetSetting(this).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source)) return false;
        CheckErrorByNetName(source.DataSource, source.GetSetting(this));
        return true;
    }

    private void CheckErrorByNetName(IRuleCheckDataSource x, IRuleCheckSetting y)
    {
        var project = (x as NetCalculator).Project;
        var errorDataDictionary = project.ErrorDataDictionary;
        var errorType = y.ToErrorType();
        var netGroup = project.GetNetCalculator(false).GetNetGroupAsUnionSchematicBlockInnerObjects();

        // Buses per sheet are built once so every net reuses them; Dictionary.Add throws if Sheets
        // yields the same sheet twice.
        var busses = new Dictionary<IDataCoreInfo, List<Bus>>();
        foreach (var sheet in project.Sheets())
        {
            var ls = sheet.DataManager.Objects.GetAllObjects<Bus>().ToList();
            busses.Add(sheet, ls);
        }

        foreach (var net in netGroup.Keys)
        {
            // Holds the net group's own pair objects, so a wire lying over two buses on its sheet
            // still counts once: one such wire gives Count 1 and an error.
            var errorPins = new HashSet<Pair<IDataCoreInfo, AbstractData>>();
            foreach (var pair in netGroup[net])
            {
                // Entries whose data core is not a project sheet have no bus list and are skipped.
                if (!busses.ContainsKey(pair.Type1)) continue;
                if (!pair.Type2.ObjectType.Equals(ItemType.SignalWireItem)) continue;

                var pin = pair.Type2;
                foreach (var bus in busses[pair.Type1])
                {
                    if (CheckConnection(bus, pin))
                    {
                        errorPins.Add(pair);
                    }
                }
            }
            if (errorPins.Count == 1)
            {
                var sheet = errorPins.First().Type1;
                var pin = errorPins.First().Type2;
                errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.BusConnection).SetTarget(net).SetSheet(sheet).SetPoint(pin.CenterPoint()));
            }
        }
    }


    /// <summary>
    /// True when either endpoint of the wire lies on the bus segment, as CrossTest.CheckOnLine
    /// judges it.
    /// </summary>
    private bool CheckConnection(Bus bus, AbstractData pin)
    {
        return
          CrossTest.Instance.CheckOnLine(
         bus.SharedStartPointX
            , bus.SharedStartPointY
            , bus.SharedEndPointX
            , bus.SharedEndPointY
            , pin.SharedStartPointX
            , pin.SharedStartPointY
         ) ||
          CrossTest.Instance.CheckOnLine(
           bus.SharedStartPointX
           , bus.SharedStartPointY
           , bus.SharedEndPointX
           , bus.SharedEndPointY
           , pin.SharedEndPointX
           , pin.SharedEndPointY
         );
    }
}
