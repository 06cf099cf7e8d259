/*
 * Holds every drawing and printing setting as a plain settable property with an initial value, so
 * .NET callers can build a configuration by hand rather than reading it from design data or stored
 * config. The reference angle is computed through a caller-supplied delegate. CopyFrom fills the
 * properties in bulk by reflection from any object whose public properties share their names and
 * compatible types, for example another implementation of the same setting interfaces.
 */
using System;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 各描画・印刷設定をプロパティとして保持し、.NETから任意に設定できるようにするクラスです。
    /// </summary>
    public class PcbCustomDrawingSetting : IPcbDrawingSetting, IPcbDrawingSystemSetting, IPcbDrawingPadSetting, IPcbDrawingViaSetting,
        IPcbDrawingFillingShapeSetting, IPcbDrawingDynamicCopperSetting , IPcbDrawingRouteSetting, IPcbDrawingFootprintSetting, IPcbDrawingAssemlbyAreaSetting, IPcbDrawingHeightLimitAreaSetting, IPCBPrinterSetting
    {
        #region prop
        /// <summary>
        /// カーソル形状を決める
        /// </summary>
        public Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorTypes CursorType { get; set; } = Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorTypes.Default;
        /// <summary>
        /// カーソルの表示形状
        /// </summary>
        public Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorVisualTypes CursorVisualType { get; set; } = Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorVisualTypes.Ellipse;
        /// <summary>
        /// リサイズハンドルの表示
        /// </summary>
        public bool VisibleSelectHandle { get; set; } = true;
        /// <summary>
        /// カットアウトの表示
        /// </summary>
        public bool VisibleCutout { get; set; } = false;


        /// <summary>
        /// 全オブジェクトを輪郭線で表示するかどうか
        /// </summary>
        public bool IsAllObjectsOutline { get; set; } = false;
        /// <summary>
        /// 基板全面にもネット色をだす
        /// </summary>
        public bool VisibleNetColorPCB { get; set; } = false;
        /// <summary>
        /// 裏面部品の吹き出しの表示
        /// </summary>
        public bool VisibleBalloonOnDirectedComponent { get; set; } = true;
        /// <summary>
        /// ノーマウントマークの設定
        /// </summary>
        public Renrano.Data.PCB.NoMountMarkSetting NoMountMarkSetting { get; set; }
        /// <summary>
        /// ノーマウント印
        /// </summary>
        public bool VisibleNoMountMark { get; set; } = false;


        #region パッド
        /// <summary>
        /// ピン番号
        /// </summary>
        public bool IsHidePinNumber { get; set; } = true;
        /// <summary>
        /// 表示：パッドネット名
        /// </summary>
        public bool IsHidePadNetName { get; set; } = true;
        #endregion
        #region スルーホール
        /// <summary>
        /// 表示：ネット名
        /// </summary>
        public bool IsHideViaNetName { get; set; } = true;
        #endregion

        #region 配線
        /// <summary>
        /// 表示：ネット名
        /// </summary>
        public bool IsHideRouteNetName { get; set; } = true;
        #endregion

        #region パッドピン
        /// <summary>
        /// 表示：パッドピンレイヤ
        /// </summary>
        public bool IsHidePinLayer { get; set; } = true;
        #endregion

        #region スルーホール
        /// <summary>
        /// 狙い先
        /// </summary>
        public string ViaClearanceAuxiliaryLineTarget { get; set; } = Renrano.Type.PCBElectricalClearanceType.None.ToString();
        #endregion

        #region ダイナミック銅箔
        /// <summary>
        /// 周り輪郭線
        /// </summary>
        public Renrano.Type.CopperOutLineVisualType IsCopperOutline { get; set; } = Renrano.Type.CopperOutLineVisualType.AllVisible;
        /// <summary>
        /// ダイナミック輪郭線
        /// </summary>
        public bool VisibleDynamicCopperOutline { get; set; } = false;
        #endregion
        /// <summary>
        /// 狙い先
        /// </summary>
        public string ClearanceAuxiliaryLineTarget { get; set; } = Renrano.Type.PCBElectricalClearanceType.None.ToString();

        #region 参照文字
        /// <summary>
        /// 非表示：参照文字
        /// </summary>
        public bool IsHideReference { get; set; } = true;
        /// <summary>
        /// 参照文字の表示
        /// </summary>
        public bool VisibleReference { get; set; } = true;
        /// <summary>
        /// 部品参照文字フットプリント位置関連線表示
        /// </summary>
        public bool VisibleReferenceToFootprintLink { get; set; } = false;
        #endregion

        /// <summary>
        /// フットプリントロック状態を示すマーク
        /// </summary>
        public bool VisibleFootprintLockMark { get; set; } = false;


        /// <summary>
        /// 部品面高さ制限領域表示
        /// </summary>
        public bool IsHideAssemblyHeight { get; set; } = true;
        /// <summary>
        /// 部品面高さ制限領域表示
        /// </summary>
        public bool IsHideHeightLimit { get; set; } = true;

        /// <summary>
        /// 基準情報より参照文字を印字するかどうか
        /// </summary>
        public bool IsDrawReference { get; set; } = false;

        /// <summary>
        /// No initializer, so the font name stays null, and the size and colour below stay 0, until
        /// set directly or through CopyFrom.
        /// </summary>
        public string ReferenceFontName { get; set; }

        public long ReferenceSize { get; set; }

        public uint ReferenceColor { get; set; }
        /// <summary>
        /// パッド番号を印字するかどうか
        /// </summary>
        public bool IsDrawPadNo { get; set; } = false;

        /// <summary>
        /// Like the reference text values: the name is null and the size and colour are 0 unless
        /// assigned.
        /// </summary>
        public string PadNoFontName { get; set; }

        public long PadNoSize { get; set; }

        public uint PadNoColor { get; set; }


        /// <summary>
        /// パッドのみの図を1つの図形と定義する
        /// </summary>
        public bool IsMargeOutline { get; set; } = true;

        /// <summary>
        /// パッドを印字するかどうか
        /// </summary>
        public bool IsDrawPad { get; set; } = true;
        /// <summary>
        /// Drillマークを印字するかどうか
        /// </summary>
        public bool IsDrawDrill { get; set; } = true;
        /// <summary>
        /// ネットのみのパッド同士をラットで繋ぐかどうか
        /// </summary>
        public bool IsDrawRats { get; set; } = false;
        /// <summary>
        /// フットプリント全体に対してのノーマウントマークを印刷するか
        /// </summary>
        public bool IsDrawNoMountFootprint { get; set; } = false;
        /// <summary>
        /// ノーマウントマークを印刷するかどうか
        /// </summary>
        public bool IsDrawNoMountMark { get; set; } = false;
        /// <summary>
        /// バリエーション名
        /// </summary>
        public string VariationName { get; set; } = null;
        /// <summary>
        /// <para>部品参照文字回転角取得。</para>
        /// <para>GetReferenceAngleFuncが設定されていればその結果を返し、未設定の場合は0を返します。</para>
        /// </summary>
        /// <param name="angle">現在の回転角</param>
        /// <param name="area">参照原図枠（キャンバス上での相対的な座標</param>
        public long GetReferenceAngle(long angle, System.Drawing.RectangleL area)
        {
            // Without a delegate the result is 0 whatever angle is passed in, so the current angle
            // is not kept.
            if (this.GetReferenceAngleFunc == null)
                return 0;
            // The delegate receives the current angle and the area unchanged, and its value is
            // returned as is.
            return this.GetReferenceAngleFunc(angle, area);
        }
        /// <summary>
        /// 部品参照文字回転角取得の外部公開関数
        /// </summary>
        public Func<long, System.Drawing.RectangleL, long> GetReferenceAngleFunc { get; set; }
        #endregion

        #region method
        /// <summary>
        /// 他クラスのPropertyの値を参照し、スコープ内のPropertyの値を一括に上書きします。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="from_setting">値の参照元</param>
        public void CopyFrom<T>(T from_setting)
        {
            // A null source leaves every property as it is.
            if (from_setting == null)
                return;
            // Uses the runtime type of the source rather than T, so properties declared on a
            // derived class of the argument are found even when T is a base type or interface.
            var t = from_setting.GetType();

            // Walks this object's public instance properties. GetReferenceAngleFunc is one of
            // them, so a matching delegate property on the source is copied too.
            foreach (System.Reflection.PropertyInfo pi in this.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                // Properties without a setter can't be assigned and are skipped.
                if (pi.CanWrite)
                {
                    // Source and target properties are matched by name alone.
                    var pi2 = t.GetProperty(pi.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    // If the source has no readable property of the same name, the target keeps
                    // its current value.
                    if (pi2 == null || !pi2.CanRead)
                    {
                        continue;
                    }
                    // The source type must be assignable to the target type by identity or
                    // reference. Numeric widening does not count, so an int source property is
                    // skipped for a long target such as ReferenceSize.
                    if (!pi.PropertyType.IsAssignableFrom(pi2.PropertyType))
                    {
                        continue;
                    }
                    // An exception from the source getter or the target setter is swallowed. That
                    // property keeps its old value and the copy carries on with the rest.
                    try
                    {
                        var i = pi2.GetValue(from_setting, null);
                        pi.SetValue(this, i, null);
                    }
                    catch { }
                }
            }
        }
        #endregion
    }
}
