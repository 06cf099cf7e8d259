/*
 * Keeps the loaded Gerber (RS-274X) and drill (NC) files keyed by file path, along with an ordered
 * list of layer entries, and derives per-file aperture, aperture macro and tool lookups from them.
 * Every add or remove ends in InitialReflection, which clears the three lookups and rebuilds them
 * from the layer list, so they mirror the current layers. GetArea and GetMaximalArea read the
 * parsed objects together with those lookups to compute bounding rectangles. The static helpers
 * classify a file either from a user-chosen string or by scanning its text. Cloning builds new
 * outer collections that hold the same entries as the source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.Data.Gerber.NC;
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility;
using Math = System.Math;

namespace Renrano.Data.Gerber
{
    /// <summary>
    /// 利用するガーバー、NCファイルを管理するクラス
    /// </summary>
    public class GerberDataManager : ICloneable
    {
        //--変数--//
        private Dictionary<string, Dictionary<string, AbstractAperture>> _apertureDic; //開口ディレクトリ
        /// <summary>
        /// Per-file aperture macro lookup, keyed by file path. Like _apertureDic and _toolDic, it
        /// is filled only by InitialReflection from the parsed file data, so direct edits are lost
        /// on the next add or remove.
        /// </summary>
        private Dictionary<string, ApertuerMacroDictionary> _apertureMacroDic; //開口マクロディレクトリ
        private Dictionary<string, RS274XData> _gerberDataDic; //ガーバーデータディレクトリ
        private Dictionary<string, NCData> _ncDic; //NCファイルディレクトリ
        private Dictionary<string, Dictionary<int, NCTool>> _toolDic; //ツールディレクトリ
        private ObservableCollection<GerberLayerInfo> _layerInfoList; //レイヤー情報リスト
        /// <summary>
        /// Not set by the parameterless constructor, so it stays null until assigned through
        /// Environment.
        /// </summary>
        private GerberEnvironment _environment;

        //--初期化--//
        /// <summary>
        /// クラスの初期化
        /// </summary>
        public GerberDataManager()
        {
            // On a new instance every field is still null, so each check passes and every
            // collection starts empty; Environment is not touched here.
            if (_apertureDic == null)
                _apertureDic = new Dictionary<string, Dictionary<string, AbstractAperture>>();
            if (_apertureMacroDic == null)
                _apertureMacroDic = new Dictionary<string, ApertuerMacroDictionary>();
            if (_gerberDataDic == null)
                _gerberDataDic = new Dictionary<string, RS274XData>();
            if (_ncDic == null)
                _ncDic = new Dictionary<string, NCData>();
            if (_toolDic == null)
                _toolDic = new Dictionary<string, Dictionary<int, NCTool>>();
            if (_layerInfoList == null)
                _layerInfoList = new ObservableCollection<GerberLayerInfo>();
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <param name="cloneBase">ベース</param>
        public GerberDataManager(GerberDataManager cloneBase)
        {
            // Each outer collection is new, so adding or removing files on the clone leaves the
            // source's collections untouched. The entries themselves are added from the source as
            // they are, with no per-entry copy made here.
            _apertureDic = new Dictionary<string, Dictionary<string, AbstractAperture>>();
            foreach (var it in cloneBase.ApertureDic.Keys)
            {
                _apertureDic.Add(it, cloneBase.ApertureDic[it]);
            }
            _apertureMacroDic = new Dictionary<string, ApertuerMacroDictionary>();
            foreach (var it in cloneBase.ApertureMacroDictionay.Keys)
            {
                _apertureMacroDic.Add(it, cloneBase.ApertureMacroDictionay[it]);
            }
            _gerberDataDic = new Dictionary<string, RS274XData>();
            foreach (var it in cloneBase.GerberDataDic.Keys)
            {
                _gerberDataDic.Add(it, cloneBase.GerberDataDic[it]);
            }
            _ncDic = new Dictionary<string, NCData>();
            foreach (var it in cloneBase.NCDic.Keys)
            {
                _ncDic.Add(it, cloneBase.NCDic[it]);
            }
            _toolDic = new Dictionary<string, Dictionary<int, NCTool>>();
            foreach (var it in cloneBase.NCToolDic.Keys)
            {
                _toolDic.Add(it, cloneBase.NCToolDic[it]);
            }
            _layerInfoList = new ObservableCollection<GerberLayerInfo>();
            foreach (var it in cloneBase.LayerInfoList)
            {
                _layerInfoList.Add(it);
            }
            // The environment reference is shared with the source.
            this.Environment = cloneBase.Environment;
        }

        //--初期化--//
        /// <summary>
        /// ガーバーの追加
        /// </summary>
        /// <param name="filePath">ファイルのパス</param>
        /// <param name="forcedUnit">強制単位</param>
        /// <param name="forcedIntDigit">強制整数</param>
        /// <param name="forcedDecDigit">強制小数</param>
        /// <param name="forcedZeroOmit">強制ゼロ省略</param>
        public void AddGerber(string filePath, UNIT? forcedUnit = null, int? forcedIntDigit = null, int? forcedDecDigit = null, ZERO_OMIT? forcedZeroOmit = null)
        {
            // Removing first lets the same path be added again without a duplicate-key error. The
            // new layer entry is then appended at the end, so re-adding a file moves it to the
            // last position.
            RemoveGerber(filePath);
            _gerberDataDic.Add(filePath, new RS274XData(filePath, forcedUnit, forcedIntDigit, forcedDecDigit, forcedZeroOmit));
            _layerInfoList.Add(new GerberLayerInfo(filePath, false));
            // Rebuilds the lookups so the new file's apertures and macros appear under its path.
            InitialReflection();
        }
        /// <summary>
        /// ガーバーの削除
        /// </summary>
        /// <param name="filePath"></param>
        public void RemoveGerber(string filePath)
        {
            // A path not in the Gerber dictionary changes nothing apart from the rebuild at the
            // end. The loop removes only the first layer entry with this path and does not look at
            // IsExcellonData.
            if (_gerberDataDic.ContainsKey(filePath))
            {
                _gerberDataDic.Remove(filePath);
                GerberLayerInfo target = null;
                foreach (var it in _layerInfoList)
                    if (it.FilePath == filePath)
                    {
                        target = it;
                        break;
                    }
                if (target != null)
                    _layerInfoList.Remove(target);
            }
            // Runs even when nothing was removed, so the lookups are always rebuilt; AddGerber
            // therefore rebuilds twice.
            InitialReflection();
        }
        /// <summary>
        /// NCファイルの追加
        /// </summary>
        /// <param name="filePath">ファイルのパス</param>
        /// <param name="forcedUnit">強制単位</param>
        /// <param name="forcedIntDigit">強制整数</param>
        /// <param name="forcedDecDigit">強制小数</param>
        /// <param name="forcedZeroOmit">強制ゼロ省略</param>
        public void AddNC(string filePath, UNIT? forcedUnit = null, int? forcedIntDigit = null, int? forcedDecDigit = null, ZERO_OMIT? forcedZeroOmit = null)
        {
            // Same replace-then-append order as AddGerber. The layer entry is flagged true, which
            // tells InitialReflection to read tools from NCDic instead of from the Gerber
            // dictionaries.
            RemoveNC(filePath);
            _ncDic.Add(filePath, new NCData(filePath, forcedUnit, forcedIntDigit, forcedDecDigit, forcedZeroOmit));
            _layerInfoList.Add(new GerberLayerInfo(filePath, true));
            InitialReflection();
        }
        /// <summary>
        /// NCの削除
        /// </summary>
        /// <param name="filePath"></param>
        public void RemoveNC(string filePath)
        {
            // Mirrors RemoveGerber for drill files, removing the first layer entry with a matching
            // path.
            if (_ncDic.ContainsKey(filePath))
            {
                _ncDic.Remove(filePath);
                GerberLayerInfo target = null;
                foreach (var it in _layerInfoList)
                    if (it.FilePath == filePath)
                    {
                        target = it;
                        break;
                    }
                if (target != null)
                    _layerInfoList.Remove(target);
            }
            InitialReflection();
        }

        //--初期化--//
        /// <summary>
        /// 初期化（データなど除去
        /// </summary>
        private void InitialReflection()
        {
            // All three lookups are cleared first and refilled in layer order, so a layer whose
            // data is gone drops out of them. Each layer's FilePath must exist in NCDic or
            // _gerberDataDic, according to its flag, or the indexer throws KeyNotFoundException.
            // The list must also hold each path only once, since a repeat makes Add throw.
            ApertureDic.Clear(); ApertureMacroDictionay.Clear(); NCToolDic.Clear();
            foreach (var it in LayerInfoList)
            {
                if (it.IsExcellonData)
                    NCToolDic.Add(it.FilePath, NCDic[it.FilePath].ToolDic);
                else
                {
                    ApertureDic.Add(it.FilePath, _gerberDataDic[it.FilePath].ApertuerDictionary);
                    ApertureMacroDictionay.Add(it.FilePath, _gerberDataDic[it.FilePath].ApertuerMacroDictionary);
                }
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Clear()
        {
            // Empties every collection but leaves Environment as it is.
            _apertureDic.Clear(); _apertureMacroDic.Clear(); _gerberDataDic.Clear(); _toolDic.Clear();
            _ncDic.Clear(); _layerInfoList.Clear();
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Delegates to the copy constructor, which decides what is shared.
            return new GerberDataManager(this);
        }

        #region プロパティ

        /// <summary>
        /// 開口ディレクトリ
        /// </summary>
        public Dictionary<string, Dictionary<string, AbstractAperture>> ApertureDic
        {
            get { return _apertureDic; }
        }
        /// <summary>
        /// 開口マクロディレクトリ
        /// </summary>
        public Dictionary<string, ApertuerMacroDictionary> ApertureMacroDictionay
        {
            get { return _apertureMacroDic; }
        }
        /// <summary>
        /// ガーバーデータディレクトリ
        /// </summary>
        public Dictionary<string, RS274XData> GerberDataDic
        {
            get { return _gerberDataDic; }
        }
        /// <summary>
        /// ツールディレクトリ
        /// </summary>
        public Dictionary<string, Dictionary<int, NCTool>> NCToolDic
        {
            get { return _toolDic; }
        }
        /// <summary>
        /// NCファイルディレクトリ
        /// </summary>
        public Dictionary<string, NCData> NCDic
        {
            get { return _ncDic; }
        }
        /// <summary>
        /// レイヤー情報のリスト
        /// </summary>
        public ObservableCollection<GerberLayerInfo> LayerInfoList
        {
            get { return _layerInfoList; }
        }
        /// <summary>
        /// 描写設定など
        /// </summary>
        public GerberEnvironment Environment { get => _environment; set => _environment = value; }

        /// <summary>
        /// 指定位置のレイヤーを一つ前と入れ替える
        /// </summary>
        /// <param name="p"></param>
        public void ToUpIndex(int p)
        {
            // Swapping index p with p - 1 moves the layer one place toward the front; for p = 2,
            // the entries at 1 and 2 trade places. If p is 0 or outside the list, an indexer
            // throws before any assignment, and the empty catch leaves the list unchanged.
            try
            {
                GerberLayerInfo a = LayerInfoList[p - 1];
                GerberLayerInfo b = LayerInfoList[p];
                LayerInfoList[p - 1] = b; LayerInfoList[p] = a;
            }
            catch { }
        }

        /// <summary>
        /// 指定位置のレイヤーを一つ後と入れ替える
        /// </summary>
        /// <param name="p"></param>
        public void ToDownIndex(int p)
        {
            // Moves the layer one place toward the end. When p is the last index or out of range,
            // reading p + 1 or p throws before any write, so the list stays as it was.
            try
            {
                GerberLayerInfo a = LayerInfoList[p + 1];
                GerberLayerInfo b = LayerInfoList[p];
                LayerInfoList[p] = a; LayerInfoList[p + 1] = b;
            }
            catch { }
        }

        /// <summary>
        /// オブジェクトの全体の大きさを取得　レイヤーごとに実行する系
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public RectangleL GetArea(string filePath)
        {
            // The bounds start at the opposite extremes, so the first non-empty rectangle sets
            // them outright. An NC file contributes one rectangle covering all its objects. A
            // Gerber file is measured object by object with its own aperture and macro lookups,
            // which InitialReflection keeps for each Gerber layer. For example, object areas
            // spanning left 0 to right 10 and left -3 to right 1 merge to left -3 with width 13. A
            // path found in neither dictionary gives RectangleL.Empty.
            long left = long.MaxValue, right = long.MinValue, top = long.MaxValue, bottom = long.MinValue;
            if(_ncDic.ContainsKey(filePath))
            {
                RectangleL rect = DataAnalysis.GetArea(_ncDic[filePath].GetObjectData());
                if(!rect.IsEmpty)
                {
                    left = Math.Min(rect.Left, left);
                    right = Math.Max(rect.Right, right);
                    top = Math.Min(rect.Top, top);
                    bottom = Math.Max(rect.Bottom, bottom);
                }
                return new RectangleL(left, top, right - left, bottom - top);
            }
            else if(_gerberDataDic.ContainsKey(filePath))
            {
                foreach (var obj in _gerberDataDic[filePath].GetObjectData())
                {
                    RectangleL rect = DataAnalysis.GetArea(obj.Data, _apertureMacroDic[filePath], _apertureDic[filePath]);
                    if (!rect.IsEmpty)
                    {
                        left = Math.Min(rect.Left, left);
                        right = Math.Max(rect.Right, right);
                        top = Math.Min(rect.Top, top);
                        bottom = Math.Max(rect.Bottom, bottom);
                    }
                }
                return new RectangleL(left, top, right - left, bottom - top);
            }
            return RectangleL.Empty;
        }

        /// <summary>
        /// オブジェクト全体の大きさを取得　マージ型
        /// </summary>
        /// <returns></returns>
        public RectangleL GetMaximalArea()
        {
            // Merges the bounds of every Gerber object and every NC file into one rectangle, using
            // the same min/max scheme as GetArea.
            long left = long.MaxValue, right = long.MinValue, top = long.MaxValue, bottom = long.MinValue;
            RectangleL area = new RectangleL();
            foreach (var key in _gerberDataDic.Keys)
            {
                foreach (var obj in _gerberDataDic[key].GetObjectData())
                {
                    area = DataAnalysis.GetArea(obj.Data, _apertureMacroDic[key], _apertureDic[key]);
                    if (!area.IsEmpty)
                    {
                        left = Math.Min(area.Left, left);
                        right = Math.Max(area.Right, right);
                        top = Math.Min(area.Top, top);
                        bottom = Math.Max(area.Bottom, bottom);
                    }
                }
            }
            foreach (var key in _ncDic.Keys)
            {
                area = DataAnalysis.GetArea(_ncDic[key].GetObjectData());
                if (!area.IsEmpty)
                {
                    left = Math.Min(area.Left, left);
                    right = Math.Max(area.Right, right);
                    top = Math.Min(area.Top, top);
                    bottom = Math.Max(area.Bottom, bottom);
                }
            }
            // With no files at all, a 10 by 10 box at the origin is returned instead of the
            // starting extremes.
            if (_gerberDataDic.Keys.Count == 0 && _ncDic.Keys.Count == 0)//何もないよ
            {
                left = 0; right = 10; top = 0; bottom = 10;
            }
            return new RectangleL(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public enum FileType
        {
            Gerber,
            Drill,
            UnKnown,
        }

        /// <summary>
        /// ユーザー指定のファイルタイプを変換する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static FileType ToFileType(string type)
        {
            // Matching is exact and case-sensitive; any other text, null included, falls to
            // UnKnown.
            switch (type)
            {
                case "RS-274X":
                    return FileType.Gerber;
                case "Excellon":
                    return FileType.Drill;
                default:
                    return FileType.UnKnown;
            }
        }

        /// <summary>
        /// ファイルの中身からファイルタイプを割り出す 暫定的で豪快
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static FileType GetFileType(string filename)
        {
            // Scans the file line by line until a line decides the type. Lines that decide nothing
            // are skipped, and reaching the end gives UnKnown.
            using (StreamReader sr = new StreamReader(filename))
            {
                RS274XElement rs = new RS274XElement();

                while (sr.Peek() >= 0)
                {
                    var text = sr.ReadLine();
                    // A format-statement line decides at once. It counts as Gerber when it holds X
                    // with two digits followed by Y with two digits, so '%FSLAX24Y24*%' is Gerber,
                    // while a %FS line without that pattern ends the scan as UnKnown.
                    if (text.StartsWith("%FS")) //ガーバー
                    {
                        string p = @"X\d{2}Y\d{2}";
                        if (Regex.Matches(text, p).Count > 0)
                            return FileType.Gerber;
                        else
                            return FileType.UnKnown;

                    }
                    else
                    {
                        // Other lines are split on commas. A line that is exactly 'M48' marks a
                        // drill file, and a line whose first field is METRIC or INCH is decided by
                        // its second field: 'METRIC,LZ' gives Drill and 'INCH,000.000' gives
                        // UnKnown. Lines with any other first field are passed over.
                        string[] q = text.Split(',');
                        if (q.Length == 1)
                        {
                            if (q[0] == "M48")//ドリル
                                return FileType.Drill;
                        }
                        else if (q.Length > 1)
                        {
                            switch (q[0])
                            {
                                case "METRIC":
                                case "INCH":
                                    switch (q[1])
                                    {
                                        case "TZ":
                                        case "LZ":
                                            return FileType.Drill;
                                        default:
                                            return FileType.UnKnown;
                                    }
                            }
                        }
                    }
                }
            }
            return FileType.UnKnown;
        }

        #endregion
    }
}
