using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Command.MainFrame.IDF
{
    /// <summary>
    /// IDFパラメータ格納
    /// </summary>
    public class IDFParameter
    {
        /// <summary>
        /// IDFのバージョン
        /// </summary>
        private IDFVersionType _m_IDFVersion;

        /// <summary>
        /// 基板の高さ格納
        /// </summary>
        private long _m_BoardHeight;

        /// <summary>
        /// Libの高さ格納
        /// </summary>
        private Dictionary<string, Pair<double, Color>> _m_LibHeightDictionary;

        /// <summary>
        /// 単位
        /// </summary>
        private string _m_IDFUnits;

        /// <summary>
        /// 属性(文字列1)
        /// </summary>
        private string _m_Attribute01;

        /// <summary>
        /// 属性(文字列2)
        /// </summary>
        private string _m_Attribute02;

        /// <summary>
        /// Boardファイルの拡張子
        /// </summary>
        private IDFExtensionType _m_IDFBoardExtension;

        /// <summary>
        /// Libファイルの拡張子
        /// </summary>
        private IDFExtensionType _m_IDFLibExtension;

        /// <summary>
        /// 曲線の出力方法　PLINE/ARC
        /// </summary>
        private bool _m_UseArcObjects;

        /// <summary>
        /// 小数点以下の桁数
        /// </summary>
        private int _m_IDFNumberofDigits;

        /// <summary>
        /// 小数点以下の桁数
        /// </summary>
        private string _m_NumberofDigitsString;

        /// <summary>
        /// Import_Mode
        /// </summary>
        private IDFImportType _m_IDFMode;

        /// <summary>
        /// 基盤の外形
        /// Import or Export = false
        /// </summary>
        private bool _m_IdfBoardOutline;

        /// <summary>
        /// パッケージを移動する
        /// </summary>
        private bool _m_MoveParts;

        /// <summary>
        /// ドリルホールを出力する
        /// </summary>
        private bool _m_DrillHole;

        /// <summary>
        /// IDL/IDFファイルミラー有効設定
        /// </summary>
        private bool _m_PostMirror;

        /// <summary>
        /// Errorリスト
        /// Import時に使用する
        /// </summary>
        public List<string> ErrorStings = new();

        /// <summary>
        /// Created on first use, so parameters that never need a colour do not make a random
        /// generator.
        /// </summary>
        private System.Random _rand;

        /// <summary>
        /// ランダム
        /// </summary>
        private System.Random rand
        {
            get
            {
                if (_rand == null)
                {
                    _rand = new System.Random();
                }

                return _rand;
            }
        }

        /// <summary>
        /// IDFのバージョン
        /// </summary>
        public IDFVersionType Version
        {
            get => _m_IDFVersion;
            set => _m_IDFVersion = value;
        }

        /// <summary>
        /// 基板の高さ
        /// </summary>
        public long BoardHeight
        {
            get => _m_BoardHeight;
            set => _m_BoardHeight = value;
        }

        /// <summary>
        /// Libの高さ格納
        /// </summary>
        public Dictionary<string, Pair<double, Color>> LibHeightDictionary
        {
            get => _m_LibHeightDictionary;
            set => _m_LibHeightDictionary = value;
        }

        /// <summary>
        /// 単位
        /// </summary>
        public string Units
        {
            get => _m_IDFUnits;
            set => _m_IDFUnits = value;
        }

        /// <summary>
        /// 属性(文字列1)
        /// </summary>
        public string Attribute01
        {
            get => _m_Attribute01;
            set => _m_Attribute01 = value;
        }

        /// <summary>
        /// 属性(文字列2)
        /// </summary>
        public string Attribute02
        {
            get => _m_Attribute02;
            set => _m_Attribute02 = value;
        }

        /// <summary>
        /// Boardファイルの拡張子
        /// </summary>
        public IDFExtensionType BoardExtension
        {
            get => _m_IDFBoardExtension;
            set => _m_IDFBoardExtension = value;
        }

        /// <summary>
        /// Libファイルの拡張子
        /// </summary>
        public IDFExtensionType LibExtension
        {
            get => _m_IDFLibExtension;
            set => _m_IDFLibExtension = value;
        }

        /// <summary>
        /// 曲線の出力方法　PLINE/ARC
        /// </summary>
        public bool UseArcObjects
        {
            get => _m_UseArcObjects;
            set => _m_UseArcObjects = value;
        }

        /// <summary>
        /// パラメータで入力した小数点からの桁数
        /// </summary>
        public int NumberofDigits
        {
            get => _m_IDFNumberofDigits;
            private set => _m_IDFNumberofDigits = value;
        }

        /// <summary>
        /// フォーマットで指定する小数点からの桁数文字
        /// </summary>
        public string NumberofDigitsString
        {
            get => _m_NumberofDigitsString;
            private set => _m_NumberofDigitsString = value;
        }

        /// <summary>
        /// Import mode type
        /// </summary>
        public IDFImportType Mode
        {
            get => _m_IDFMode;
            set => _m_IDFMode = value;
        }

        /// <summary>
        /// 基盤の外形
        /// Import or Export = false
        /// </summary>
        public bool BoardOutline
        {
            get => _m_IdfBoardOutline;
            set => _m_IdfBoardOutline = value;
        }

        /// <summary>
        /// パッケージを移動する
        /// </summary>
        public bool MoveParts
        {
            get => _m_MoveParts;
            set => _m_MoveParts = value;
        }

        /// <summary>
        /// ドリルホールを出力する
        /// </summary>
        public bool DrillHole
        {
            get => _m_DrillHole;
            set => _m_DrillHole = value;
        }

        /// <summary>
        /// IDL/IDFファイルミラー
        /// </summary>
        public bool PostMirror
        {
            get => _m_PostMirror;
            set => _m_PostMirror = value;
        }

        /// <summary>
        /// IDF parameterオブジェクトGeneratorメソッド
        /// </summary>
        public IDFParameter()
        {
        }

        /// <summary>
        /// 単位設定
        /// </summary>
        /// <param name="type"></param>
        public void SetUnits(UnitType type)
        {
            // Any unit other than mil falls back to "MM", so the written units are always one of
            // two values.
            Units = type switch
            {
                _ when type == UnitType.mm => "MM",
                _ when type == UnitType.mil => "THOU",
                _ => "MM"
            };
        }

        /// <summary>
        /// フォーマット作成処理
        /// </summary>
        /// <param name="digits"></param>
        public void SetNumberOfDigits(int digits)
        {
            // The format starts with "0." and adds one "0" per digit after the point, so 3 gives
            // "0.000" and 0 gives "0." (whole numbers).
            var idfstring = "0.";

            for (var i = 0; i < digits; i++)
            {
                idfstring += "0";
            }

            // Both values are set together and only here, since their setters are private, so they
            // always agree.
            NumberofDigits = digits;
            NumberofDigitsString = idfstring;
        }

        /// <summary>
        /// 色を作成する
        /// </summary>
        /// <returns></returns>
        public Color CreateColor()
        {
            // Next(255) returns 0 to 254, so no channel ever reaches 255 and pure white is never
            // produced.
            var r = rand.Next(255);
            var g = rand.Next(255);
            var b = rand.Next(255);

            // FromArgb with three values gives a fully opaque colour.
            return Color.FromArgb(r, g, b);
        }
    }
}
