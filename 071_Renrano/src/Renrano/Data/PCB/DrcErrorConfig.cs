/*
 * Holds one DRC error record that is built with chained calls: each Set method stores its argument
 * in a field and returns the same instance, and each Get method reads a field back. The check
 * type, targets, measured value, threshold range, setting name and extra text are kept here, while
 * the error type, layers and points go into fields inherited from AbstractErrorConfig. The target
 * getters return an empty string in place of null. The other getters return the stored value
 * unchanged, so they return null when the value was never set.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using Renrano.Type;
using Renrano.Data.Interface;

// ReSharper disable once CheckNamespace
namespace Renrano.Data.PCB
{
    /// <summary>
    /// DRC項目に使用されるエラー情報データクラスです。
    /// </summary>
    public class DrcErrorConfig : AbstractErrorConfig
    {
        /// <summary>
        /// GetCheckType returns UnConnectedNet until SetType supplies another check type.
        /// </summary>
        private DRCCheckType _checktype = DRCCheckType.UnConnectedNet;
        /// <summary>
        /// Targets start as empty strings, but SetTarget can still store null, which is why both
        /// target getters check for it.
        /// </summary>
        private string _target1 = String.Empty;
        private string _target2 = String.Empty;
        /// <summary>
        /// The measured value and both thresholds are nullable, so null means the value was not
        /// given, and the getters pass null through to the caller.
        /// </summary>
        private long? _measuredvalue;
        private long? _settingvaluefrom;
        private long? _settingvalueto;
        /// <summary>
        /// The setting name and extra info have no initial value and no null mapping, so their
        /// getters return null until they are set.
        /// </summary>
        private string _setting_name;
        private string _extra_info;

        public DrcErrorConfig()
        {
        }

        /// <summary>
        /// エラータイプを返します。
        /// </summary>
        /// <returns>エラータイプの値</returns>
        public DRCCheckType GetCheckType()
        {
            return _checktype;
        }

        /// <summary>
        /// ターゲットを返します。
        /// </summary>
        /// <returns>ターゲットの値</returns>
        public string GetTarget1()
        {
            if (_target1 == null)
            {
                return String.Empty;
            }
            return _target1;
        }

        public string GetTarget2()
        {
            if (_target2 == null)
            {
                return String.Empty;
            }
            return _target2;
        }

        /// <summary>
        /// 測定値を返します。
        /// </summary>
        /// <returns>測定値</returns>
        public long? GetMeasuredValue()
        {
            return _measuredvalue;
        }

        /// <summary>
        /// 設定値(閾値)を返します。
        /// </summary>
        /// <returns>設定値(閾値)</returns>
        public long? GetSettingValueFrom()
        {
            return _settingvaluefrom;
        }

        /// <summary>
        /// 設定値(閾値)を返します。
        /// </summary>
        /// <returns>設定値(閾値)</returns>
        public long? GetSettingValueTo()
        {
            return _settingvalueto;
        }


        /// <summary>
        /// 設定名を返します。
        /// </summary>
        /// <returns>設定名</returns>
        public string GetSettingName()
        {
            return _setting_name;
        }

        public string GetExtraInfo() {
            return _extra_info;
        }

        /// <summary>
        /// エラーの原因を設定します。
        /// </summary>
        /// <param name="error_type">エラーの原因</param>
        public DrcErrorConfig SetType(ErrorType error_type, DRCCheckType checktype)
        {
            // Error type and check type are always written together, so one call replaces both.
            this._error_type = error_type;
            this._checktype = checktype;
            return this;
        }
        public DrcErrorConfig SetLayer(params int[] value)
        {
            // The array reference is stored, so an existing array passed in stays shared with the
            // caller. Calling SetLayer() with no arguments stores an empty array.
            _layers = value;
            return this;
        }
        /// <summary>
        /// ターゲットを設定します。
        /// </summary>
        /// <param name="value">ターゲット１</param>
        public DrcErrorConfig SetTarget(string value)
        {
            // Only the first target changes, and a second target set earlier is kept.
            _target1 = value;
            return this;
        }
        /// <summary>
        /// ターゲットを設定します。
        /// </summary>
        /// <param name="value1">ターゲット1</param>
        /// <param name="value2">ターゲット2</param>
        public DrcErrorConfig SetTarget(string value1, string value2)
        {
            _target1 = value1;
            _target2 = value2;
            return this;
        }
        /// <summary>
        /// 測定値を設定します。
        /// </summary>
        /// <param name="value">測定値</param>
        public DrcErrorConfig Setmeasuredvalue(long? value)
        {
            _measuredvalue = value;
            return this;
        }
        /// <summary>
        /// 設定値(最小値)を設定します。
        /// </summary>
        /// <param name="value">設定値</param>
        public DrcErrorConfig SetSettingValue(long? value)
        {
            // Only the lower bound changes, and the upper bound keeps any earlier value. For
            // example, SetSettingValue(50, 200) followed by SetSettingValue(100) leaves from at
            // 100 and to at 200.
            _settingvaluefrom = value;
            return this;
        }

        /// <summary>
        /// 設定名を設定します。
        /// </summary>
        /// <param name="value">設定名</param>
        public DrcErrorConfig SetSettingName(string value)
        {
            _setting_name = value;
            return this;
        }


        /// <summary>
        /// 設定値(閾値)を設定します。
        /// </summary>
        /// <param name="from">設定値(最小値)</param>
        /// <param name="to">設定値(最大値)</param>
        public DrcErrorConfig SetSettingValue(long? from, long? to)
        {
            // Both bounds are replaced, including with null, so passing null for to clears an
            // upper bound that was set before.
            _settingvaluefrom = from;
            _settingvalueto = to;
            return this;
        }
        public DrcErrorConfig SetPoint(params PointL[] value)
        {
            // As with SetLayer, the points array reference is stored as given.
            _points = value;
            return this;
        }

        public DrcErrorConfig SetExtraInfo(string value) {
            _extra_info = value;
            return this;
        }
    }
}
