/*
 * Describes one rule-check error through a check type, two targets, a measured value and a setting
 * value, on top of IRuleCheckErrorConfig. Every setter returns IFrcErrorConfig, so calls can be
 * chained. SetType sets the ErrorType and the FRCCheckType in one call, and SetLayer and SetPoint
 * take any number of layers or points.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface IFrcErrorConfig : IRuleCheckErrorConfig
    {
        FRCCheckType GetCheckType();
        string GetTarget1();
        string GetTarget2();
        string GetMeasuredValue();
        string GetSettingValue();

        IFrcErrorConfig SetType(ErrorType error_type, FRCCheckType checktype);
        IFrcErrorConfig SetTarget1(string value);
        IFrcErrorConfig SetTarget2(string value);
        IFrcErrorConfig SetMeasuredValue(string value);
        IFrcErrorConfig SetSettingValue(string value);
        IFrcErrorConfig SetSheet(IDataCoreInfo core);
        IFrcErrorConfig SetLayer(params int[] value);
        IFrcErrorConfig SetPoint(params PointL[] value);
    }
}
