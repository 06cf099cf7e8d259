/*
 * Wraps parsed RS-274X elements together with the aperture tables needed to measure them, and
 * works out their bounding area lazily on first request.
 */
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections.Generic;

namespace Renrano.Data.Gerber
{
    /// <summary>
    /// 取得したガーバー情報を格納するクラス
    /// </summary>
    public class GerberObject : IGetArea
    {
        private ApertuerMacroDictionary _apertuerMacroDictionary;
        private Dictionary<string, AbstractAperture> _dictionary;

        public GerberObject(RS274XElement[] data, ApertuerMacroDictionary apertuerMacroDictionary, Dictionary<string, AbstractAperture> dictionary)
        {
            _apertuerMacroDictionary = apertuerMacroDictionary;
            _dictionary = dictionary;
            IsUpdate = false;
            this.Data = data;
        }

        /// <summary>
        /// 生成済みか否か
        /// </summary>
        public bool IsUpdate { get; set; }

        /// <summary>
        /// ガーバー情報原型
        /// </summary>
        public RS274XElement[] Data { get; set; }

        RectangleLClass _Area;
        public RectangleLClass Area
        {
            // The area is computed once and reused while IsUpdate stays true; replacing Data does
            // not clear it, so a caller must reset IsUpdate to have the area recomputed.
            get {
                if (IsUpdate) { }
                else
                {
                    _Area = DataAnalysis.GetArea(this.Data, _apertuerMacroDictionary, _dictionary);
                    IsUpdate = true;
                }
                return _Area;
            }
            // The setter ignores its value; the area only comes from the computation.
            private set { }
        }

        public RectangleLClass GetArea() => Area;
        /// <summary>
        /// Centre of the same cached area.
        /// </summary>
        public PointL CenterPoint() => Area.GetCenterPoint();
    }
}
