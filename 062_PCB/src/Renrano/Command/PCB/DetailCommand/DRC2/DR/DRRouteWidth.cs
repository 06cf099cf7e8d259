/*
 * Checks the width of lines and curves in the target set against the minimum and maximum thickness
 * of their route setting. A route setting is looked up through the window's design rule map,
 * falling back to the default setting for the object's layer. Each violation becomes a localized
 * message built from the layer name, a rule message and the limit converted to the display unit.
 * Each message is added to the error collection, and checking stops once the error limit is
 * reached.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand.DRC2.DR
{
    public class DRRouteWidth : DesignRule
    {
        ///デザインルール参照
        PCBDesignRule _design_rule;

        public DRRouteWidth(DesignRuleArg arg) : base(arg)
        {
            // The design rule is read from the window's environment once, at construction.
            _design_rule = _window.Environment.DesignRule;
        }

        public override void Check()
        {
            RoutingWidthCheck();
        }

        private void RoutingWidthCheck()
        {
            foreach (var netobj in _target_entities.GetRawDataCollection<AbstractData>())
            {
                // Reaching the error limit ends the whole check, not just this item.
                if (_dr_error_collection.IsLimit()) return;
                // The body runs at most once because of the final break, so this works as a
                // filter: only lines and curves go on to be checked.
                while (netobj.ItemTypeBit.EqualsAny(PCBItemType.BitType.LINE, PCBItemType.BitType.CURVE))
                {
                    var data = netobj;

                    // Elements whose start point equals their end point are not checked.
                    while (data.GetStartPoint() != data.GetEndPoint())
                    {
                        // Ignored IDs and dummy or empty nets are skipped.
                        if (_design_rule_cache.CheckNetObjects.GetIgnoreIDs().Contains(data.ID) ||
                            data.SharedNetName.IsDummyNetOrEmptyNet())
                        {
                            break;
                        }

                        var error = RouteWidthError(RouteSetting(data), data);
                        // An empty string means the width is within range.
                        if (error.IsEmpty()) break;
                        _dr_error_collection.Add(error, null, null);
                        break;
                    }
                    break;
                }
            }
        }

        //線幅異常の場合エラー内容を返します。異常でない場合、空文字を返します
        string RouteWidthError(RouteSettingLayerSetting setting, AbstractData data)
        {
            //最小線幅チェック
            if (data.SharedLineThickness < setting.Thickness.Min)
            {
                // The minimum is tested first; with Min 100 and Max 500, a thickness of 80 reports
                // the minimum formatted from 100, while a thickness of exactly 100 or 500 passes
                // because both comparisons are strict.
                return Format(_design_rule_cache.GetPhyisicalLayerName(data.SharedLayer), Renrano_.Message((System.LanguageMessages.String)560), Unit(setting.Thickness.Min));
            }

            //最大線幅チェック
            if (data.SharedLineThickness > setting.Thickness.Max)
            {
                return Format(_design_rule_cache.GetPhyisicalLayerName(data.SharedLayer), Renrano_.Message((System.LanguageMessages.String)548), Unit(setting.Thickness.Max));
            }
            return string.Empty;
        }

        /// <summary>
        /// With no matching map rule, the default setting for the object's own layer is used.
        /// </summary>
        RouteSettingLayerSetting RouteSetting(AbstractData netobj)
        {
            // A null result from the map lookup falls back to the default setting for the object's
            // own layer.
            return _design_rule.GetRouteSetting(_window.DesignRuleMap, netobj) ??
                _design_rule.GetDefaultRouteSetting(netobj.SharedLayer, string.Empty);
        }

        //デザインルール異常のエラーメッセージを返します
        string Format(string layer_name, string velocity_rule, string design_rule)
        {
            // Fills a string-table template with four arguments: layer name, a type message, the
            // rule message and the formatted limit.
            return String_.F(StringTable.GetString(84014), new object[] { layer_name, Renrano_.Message((System.LanguageMessages.Type)306), velocity_rule, design_rule });
        }

        string Unit(long value)
        {
            // Converts a design-unit value to the environment's unit and formats it with a
            // string-table format.
            return UnitConverterD.Du2SomeUnit(_window.Environment.Unit, value).ToString(StringTable.GetString(83992));
        }
    }
}
