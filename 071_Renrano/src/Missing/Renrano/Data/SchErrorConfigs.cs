/*
 * Three fluent builders collect a schematic check's finding. Each setter stores one part, in a
 * field of its own or of AbstractErrorConfig, and returns the builder, so calls can be chained in
 * any order. Getters turn a missing target or FRC value into an empty string rather than null,
 * while check type, points, layers and DRC numbers come back as stored. The DRC builder carries
 * measured and setting values as nullable numbers; the FRC builder carries them as text and adds
 * layers.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data
{
    // What a schematic rule check found, built step by step by the check (SetType, SetTarget, ...)
    // and turned into an error row by ErrorDataDictionary (AddDrcError, AddFrcError,
    // AddSoldafenError). The sheet is the data core the finding lies in: its name and the frame
    // address of the points come from it (AbstractErrorConfig).

    /// <summary>
    /// A clearance or distance finding on a schematic sheet.
    /// </summary>
    public class DrcErrorConfig : AbstractErrorConfig
    {
        private DRCSchCheckType _checktype;
        private string _target1 = string.Empty;
        private string _target2 = string.Empty;
        /// <summary>
        /// Null means the check supplied no value of this kind; the getter returns null as it is,
        /// with no default.
        /// </summary>
        private long? _measuredvalue;
        private long? _settingvalue;

        public DRCSchCheckType GetCheckType() => _checktype;
        public string GetTarget1() => _target1 ?? string.Empty;
        public string GetTarget2() => _target2 ?? string.Empty;
        public long? GetMeasuredValue() => _measuredvalue;
        public long? GetSettingValue() => _settingvalue;

        public DrcErrorConfig SetType(ErrorType errors, DRCSchCheckType errc)
        {
            _error_type = errors;
            _checktype = errc;
            return this;
        }

        /// <summary>
        /// Both targets are replaced together: calling with only the first leaves the second null,
        /// which GetTarget2 reads as an empty string.
        /// </summary>
        public DrcErrorConfig SetTarget(string targetString, string targetString2 = null)
        {
            _target1 = targetString;
            _target2 = targetString2;
            return this;
        }

        public DrcErrorConfig Setmeasuredvalue(long? value)
        {
            _measuredvalue = value;
            return this;
        }

        public DrcErrorConfig SetSettingValue(long? value)
        {
            _settingvalue = value;
            return this;
        }

        public DrcErrorConfig SetSheet(IDataCoreInfo sheet)
        {
            _core = sheet;
            return this;
        }

        /// <summary>
        /// Because of params, SetPoint() stores an empty array, while passing an existing array
        /// stores that same array, so later changes to it show here.
        /// </summary>
        public DrcErrorConfig SetPoint(params PointL[] points)
        {
            _points = points;
            return this;
        }
    }

    /// <summary>
    /// A finding of the schematic's electrical rules (SOLDAFEN).
    /// </summary>
    public class SoldafenErrorConfig : AbstractErrorConfig
    {
        private SOLDAFENCheckType _checktype;
        private string _target1 = string.Empty;
        private string _target2 = string.Empty;

        public SOLDAFENCheckType GetCheckType() => _checktype;
        public string GetTarget1() => _target1 ?? string.Empty;
        public string GetTarget2() => _target2 ?? string.Empty;

        public SoldafenErrorConfig SetType(ErrorType errors, SOLDAFENCheckType errc)
        {
            _error_type = errors;
            _checktype = errc;
            return this;
        }

        /// <summary>
        /// Same rule as DrcErrorConfig.SetTarget: omitting targetName clears any earlier second
        /// target.
        /// </summary>
        public SoldafenErrorConfig SetTarget(string targetString, string targetName = null)
        {
            _target1 = targetString;
            _target2 = targetName;
            return this;
        }

        public SoldafenErrorConfig SetSheet(IDataCoreInfo sheet)
        {
            _core = sheet;
            return this;
        }

        public SoldafenErrorConfig SetPoint(params PointL[] points)
        {
            _points = points;
            return this;
        }
    }

    /// <summary>
    /// A finding of the schematic's library rules (FRC).
    /// </summary>
    public class FrcErrorConfig : AbstractErrorConfig, IFrcErrorConfig
    {
        private FRCCheckType _checktype;
        private string _target1 = string.Empty;
        /// <summary>
        /// Starts null, unlike _target1, but GetTarget2 maps null to an empty string, so readers
        /// see the same result as with the other builders.
        /// </summary>
        private string _target2;
        private string _measured_value;
        private string _setting_value;
        private int[] _layers;

        public FRCCheckType GetCheckType() => _checktype;
        public string GetTarget1() => _target1 ?? string.Empty;
        public string GetTarget2() => _target2 ?? string.Empty;
        public string GetMeasuredValue() => _measured_value ?? string.Empty;
        public string GetSettingValue() => _setting_value ?? string.Empty;
        /// <summary>
        /// Unlike the string getters, this returns null when SetLayer was never called.
        /// </summary>
        public int[] GetLayers() => _layers;

        /// <summary>
        /// Setters return IFrcErrorConfig, so a chain can continue only through members that
        /// interface declares.
        /// </summary>
        public IFrcErrorConfig SetType(ErrorType error_type, FRCCheckType checktype)
        {
            _error_type = error_type;
            _checktype = checktype;
            return this;
        }

        public IFrcErrorConfig SetTarget1(string value)
        {
            _target1 = value;
            return this;
        }

        public IFrcErrorConfig SetTarget2(string value)
        {
            _target2 = value;
            return this;
        }

        public IFrcErrorConfig SetMeasuredValue(string value)
        {
            _measured_value = value;
            return this;
        }

        public IFrcErrorConfig SetSettingValue(string value)
        {
            _setting_value = value;
            return this;
        }

        public IFrcErrorConfig SetSheet(IDataCoreInfo core)
        {
            _core = core;
            return this;
        }

        /// <summary>
        /// SetLayer() with no arguments stores an empty array, whereas never calling it leaves
        /// null.
        /// </summary>
        public IFrcErrorConfig SetLayer(params int[] value)
        {
            _layers = value;
            return this;
        }

        public IFrcErrorConfig SetPoint(params PointL[] value)
        {
            _points = value;
            return this;
        }
    }
}
