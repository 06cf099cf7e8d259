/*
 * Holds one FRC error record whose values are all strings. It is built through chained setters
 * that return the instance as IFrcErrorConfig. Each setter stores its argument unchanged. The
 * getters for the targets, measured value and setting value return an empty string in place of
 * null, so readers never get null from them. Error type, layers and points are stored in fields
 * inherited from AbstractErrorConfig.
 */
using System;
using System.CodeDom.Compiler;
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;

// ReSharper disable once CheckNamespace
namespace Renrano.Data.PCB
{
    /// <summary>
    /// FRC項目に使用されるエラー情報データクラスです。
    /// </summary>
    public class FrcErrorConfig : AbstractErrorConfig, IFrcErrorConfig
    {
        /// <summary>
        /// GetCheckType returns UseLocalLibrary until SetType supplies another check type.
        /// </summary>
        private FRCCheckType _checktype = FRCCheckType.UseLocalLibrary;
        /// <summary>
        /// All four string fields start as null. The constructor then sets only the first target to
        /// an empty string, and the getters cover the rest.
        /// </summary>
        private string _target1 = null;
        private string _target2 = null;
        private string _mesured_value = null;
        private string _setting_value = null;
        public FrcErrorConfig() : base() {
            this._target1 = string.Empty;
        }

        /// <summary>
        /// エラータイプを返します。
        /// </summary>
        /// <returns>エラータイプの値</returns>
        public FRCCheckType GetCheckType()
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
        public string GetMeasuredValue()
        {
            if (_mesured_value == null)
            {
                return String.Empty;
            }
            return _mesured_value;
        }

        /// <summary>
        /// 設定値(閾値)を返します。
        /// </summary>
        /// <returns>設定値(閾値)</returns>
        public string GetSettingValue()
        {
            if (_setting_value == null)
            {
                return String.Empty;
            }
            return _setting_value;
        }


        /// <summary>
        /// エラーの原因を設定します。
        /// </summary>
        /// <param name="error_type">エラーの原因</param>
        public IFrcErrorConfig SetType(ErrorType error_type, FRCCheckType checktype)
        {
            // Both the inherited error type and the FRC check type are replaced in one call.
            this._error_type = error_type;
            this._checktype = checktype;
            return this;
        }

        public IFrcErrorConfig SetLayer(params int[] value)
        {
            _layers = value;
            return this;
        }
        /// <summary>
        /// ターゲットを設定します。
        /// </summary>
        /// <param name="value">ターゲット１</param>
        public IFrcErrorConfig SetTarget1(string value)
        {
            // A null argument is stored as it is, and GetTarget1 still returns an empty string for
            // it.
            _target1 = value;
            return this;
        }
        /// <summary>
        /// ターゲットを設定します。
        /// </summary>
        /// <param name="value">ターゲット2</param>
        public IFrcErrorConfig SetTarget2(string value)
        {
            _target2 = value;
            return this;
        }
        /// <summary>
        /// 測定値を設定します。
        /// </summary>
        /// <param name="value">測定値</param>
        public IFrcErrorConfig SetMeasuredValue(string value)
        {
            this._mesured_value = value;
            return this;
        }
        /// <summary>
        /// 設定値(最小値)を設定します。
        /// </summary>
        /// <param name="value">設定値</param>
        public IFrcErrorConfig SetSettingValue(string value)
        {
            // A single string holds the setting value. Unlike DrcErrorConfig and MrcErrorConfig,
            // there is no separate lower and upper bound.
            this._setting_value = value;
            return this;
        }

        /// <summary>
        /// The points array reference is stored, so an existing array passed in stays shared with
        /// the caller.
        /// </summary>
        public IFrcErrorConfig SetPoint(params PointL[] value)
        {
            _points = value;
            return this;
        }

        public IFrcErrorConfig SetSheet(IDataCoreInfo core) {
            // This type takes no sheet. The call always throws NotSupportedException and never
            // returns the instance, so it cannot be part of a setter chain here.
            throw new NotSupportedException();
        }
    }
}
