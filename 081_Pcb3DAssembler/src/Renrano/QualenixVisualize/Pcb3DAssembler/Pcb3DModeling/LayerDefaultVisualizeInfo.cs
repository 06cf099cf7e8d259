/*
 * Keeps the default colour and opacity for five layer kinds and hands them out by layer name. The
 * shared Instance is created on first use with built-in values, and LoadFromCache then overlays
 * them with values read from the cache opened under the type's full name. SaveCache writes the
 * current values back under that same cache name. GetDefaultVisualizeInfo skips the cache and
 * gives a fresh object holding only the built-in values. LayerVisualMap calls GetDefaultInfo for
 * every layer that arrives without its own visual settings.
 */
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling
{
    /// <summary>
    /// <see cref="LayerDefaultVisualizeInfo"/> クラスは、PCB設計におけるレイヤーのデフォルトの表示情報を管理します。
    /// このクラスは、シルクスクリーン、レジスト、導体層、めっき層、絶縁層のデフォルトの色と不透明度を保持し、
    /// キャッシュを用いて永続化をサポートします。また、デフォルト情報は環境設定から読み込まれ、
    /// 保存することも可能です。
    /// </summary>
    public class LayerDefaultVisualizeInfo
    {
        public uint SilkLayerDefaultColor { get; set; }
        public uint ResistLayerDefaultColor { get; set; }
        public uint ElectircLayerDefaultColor { get; set; }

        public uint PlatingLayerColor { get; set; }
        public uint InsulatorLayerColor { get; set; }

        public double SilkLayerDefaultOpacity { get; set; }
        public double ResistLayerDefaultOpacity { get; set; }
        public double ElectircLayerDefaultOpacity { get; set; }

        public double PlatingLayerOpacity { get; set; }
        public double InsulatorLayerOpacity { get; set; }

        /// <summary>
        /// 実体名を返すメソッド
        /// </summary>
        private string GetCacheName()
        {
            // Both SaveCache and LoadFromCache open the cache by this name.
            return GetType().FullName;
        }

        /// <summary>
        /// <see cref="LayerDefaultVisualizeInfo"/> クラスの唯一のインスタンス
        /// </summary>
        private static LayerDefaultVisualizeInfo _instance;

        /// <summary>
        /// <see cref="LayerDefaultVisualizeInfo"/> クラスのインスタンスを取得
        /// </summary>
        public static LayerDefaultVisualizeInfo Instance // Singleton
        {
            get
            {
                // Creation and the cache load happen together on first access. Later reads return
                // the same object, so a value changed through its setters is seen by every caller.
                if (_instance == null)
                {
                    _instance = new LayerDefaultVisualizeInfo();
                    _instance.LoadFromCache();
                }
                return _instance;
            }
        }

        #region 初期化処理
        /// <summary>
        /// <see cref="LayerDefaultVisualizeInfo"/> クラスのコンストラクタ
        /// </summary>
        private LayerDefaultVisualizeInfo()
        {
           // Defaults are set before any cache read, so each fallback passed to OrDefault in
           // LoadFromCache is one of these built-in values.
           SetDefaultValues();
        }

        /// <summary>
        /// キャッシュを保存するメソッド
        /// </summary>
        public void SaveCache()
        {
            // Each value is written as its ToString text, and the cache is persisted only by the
            // closing Save call.
            var localCache = Cache.Load(GetCacheName());
            localCache.SetMetaValue(ResourceDecoder.LookupString(20031), SilkLayerDefaultColor.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(20009), ResistLayerDefaultColor.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(20033), ElectircLayerDefaultColor.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(20071), PlatingLayerColor.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(19861), InsulatorLayerColor.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(19841), SilkLayerDefaultOpacity.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(19897), ResistLayerDefaultOpacity.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(19935), ElectircLayerDefaultOpacity.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(19955), PlatingLayerOpacity.ToString());
            localCache.SetMetaValue(ResourceDecoder.LookupString(19951), InsulatorLayerOpacity.ToString());
            localCache.Save();
        }

        /// <summary>
        /// デフォルトのLayerDefaultVisualizeInfoオブジェクトを取得
        /// </summary>
        /// <returns>デフォルトのLayerDefaultVisualizeInfoオブジェクト</returns>
        public static LayerDefaultVisualizeInfo GetDefaultVisualizeInfo()
        {
            // default色
            return new LayerDefaultVisualizeInfo();
        }

        private void SetDefaultValues()
        {
            //DefaultColor
            SilkLayerDefaultColor = unchecked((uint)-1);
            ResistLayerDefaultColor = unchecked((uint)-16617952);
            ElectircLayerDefaultColor = unchecked((uint)-4804528);
            //DefaultColor
            PlatingLayerColor = (uint)4290162768;
            InsulatorLayerColor = (uint)4294965943;


            //DefaultOpacity
            SilkLayerDefaultOpacity = 1;
            // Only the resist opacity is below 1, giving partial transparency; the other four
            // defaults are fully opaque.
            ResistLayerDefaultOpacity = 0.65;
            ElectircLayerDefaultOpacity = 1;
            //DefaultOpacity
            PlatingLayerOpacity = 1;
            InsulatorLayerOpacity = 1;
        }

        /// <summary>
        /// 環境設定ファイルから値を読み込む
        /// </summary>
        private void LoadFromCache()
        {
            Cache cache = Cache.Load(GetCacheName());
            // With no cache, the built-in values stay.
            if (cache == null)
                return;
            // Each field passes its current value as the fallback to OrDefault. An exception
            // anywhere ends the loading silently, so fields read before it keep their new values
            // and the rest keep their built-in ones.
            try
            {
                SilkLayerDefaultColor = cache.GetMetaValue(ResourceDecoder.LookupString(19737)).OrDefault(SilkLayerDefaultColor);
                ResistLayerDefaultColor = cache.GetMetaValue(ResourceDecoder.LookupString(19763)).OrDefault(ResistLayerDefaultColor);
                ElectircLayerDefaultColor = cache.GetMetaValue(ResourceDecoder.LookupString(19755)).OrDefault(ElectircLayerDefaultColor);
                PlatingLayerColor = cache.GetMetaValue(ResourceDecoder.LookupString(19777)).OrDefault(PlatingLayerColor);
                InsulatorLayerColor = cache.GetMetaValue(ResourceDecoder.LookupString(19839)).OrDefault(InsulatorLayerColor);

                SilkLayerDefaultOpacity = cache.GetMetaValue(ResourceDecoder.LookupString(19819)).OrDefault(SilkLayerDefaultOpacity);
                ResistLayerDefaultOpacity = cache.GetMetaValue(ResourceDecoder.LookupString(19587)).OrDefault(ResistLayerDefaultOpacity);
                ElectircLayerDefaultOpacity = cache.GetMetaValue(ResourceDecoder.LookupString(19641)).OrDefault(ElectircLayerDefaultOpacity);
                PlatingLayerOpacity = cache.GetMetaValue(ResourceDecoder.LookupString(19677)).OrDefault(PlatingLayerOpacity);
                InsulatorLayerOpacity = cache.GetMetaValue(ResourceDecoder.LookupString(19657)).OrDefault(InsulatorLayerOpacity);
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// レイヤー名をからデフォルトの表示情報を取得するメソッド。
        /// </summary>
        /// <param name="layer_name">レイヤー名</param>
        /// <returns>不透明度と色</returns>
        public (double, uint) GetDefaultInfo(string layer_name)
        {
            // Names are matched ignoring case, in a fixed order, and the first match returns its
            // (opacity, colour) pair. A null name throws NullReferenceException, because Equals is
            // called on it.
            if (layer_name.Equals(ResourceDecoder.LookupString(19683), System.StringComparison.OrdinalIgnoreCase)) return (SilkLayerDefaultOpacity, SilkLayerDefaultColor);
            if (layer_name.Equals(ResourceDecoder.LookupString(19692), System.StringComparison.OrdinalIgnoreCase)) return (ResistLayerDefaultOpacity, ResistLayerDefaultColor);
            if (layer_name.Equals(ResourceDecoder.LookupString(19479), System.StringComparison.OrdinalIgnoreCase)) return (ElectircLayerDefaultOpacity, ElectircLayerDefaultColor);
            if (layer_name.Equals(ResourceDecoder.LookupString(19484), System.StringComparison.OrdinalIgnoreCase)) return (PlatingLayerOpacity, PlatingLayerColor);
            if (layer_name.Equals(ResourceDecoder.LookupString(19462), System.StringComparison.OrdinalIgnoreCase)) return (InsulatorLayerOpacity, InsulatorLayerColor);
            // Any other name is rejected rather than given a fallback, so callers must pass one of
            // the five known names.
            throw new System.ArgumentOutOfRangeException(nameof(layer_name));
        }
    }
}
