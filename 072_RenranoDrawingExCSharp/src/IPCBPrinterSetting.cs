/*
 * Declares read-only settings that PCB drawing and printing code reads. One printer interface
 * covers reference text, pad numbers, pads, drills, rats and no-mount footprints. Smaller
 * interfaces cover assembly areas, copper, fills, footprints, height limits, pads, routes, system
 * display and vias. Every member is a getter except GetReferenceAngle, so implementers own the
 * values and callers only read them. Font sizes are long values and colors are uint values. None
 * of the interfaces refer to one another, so one class may implement several.
 */
namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// 印刷設定情報インタフェース。
	/// </summary>
	public interface IPCBPrinterSetting
	{
		/// <summary>リファレンスを描画するかどうか</summary>
		bool IsDrawReference { get; }
		/// <summary>リファレンス 文字 フォント名</summary>
		string ReferenceFontName { get; }
		/// <summary>リファレンス 文字 サイズ</summary>
		long ReferenceSize { get; }
		/// <summary>リファレンス 文字 色</summary>
		uint ReferenceColor { get; }
		/// <summary>ピン番号を描画するかどうか</summary>
		bool IsDrawPadNo { get; }
		/// <summary>ピン番号 文字 フォント名</summary>
		string PadNoFontName { get; }
		/// <summary>ピン番号 文字 サイズ</summary>
		long PadNoSize { get; }
		/// <summary>ピン番号 文字 色</summary>
		uint PadNoColor { get; }
		/// <summary>外枠を重ねて描画するかどうか</summary>
		bool IsMargeOutline { get; }
		/// <summary>ピンを描画するかどうか</summary>
		bool IsDrawPad { get; }
		/// <summary>ドリルを描画するかどうか</summary>
		bool IsDrawDrill { get; }
		/// <summary>ラッツを描画するかどうか</summary>
		bool IsDrawRats { get; }
		/// <summary>実装不要フットプリントを描画するかどうか</summary>
		bool IsDrawNoMountFootprint { get; }
		/// <summary>実装不要フットプリントを(P)マーク描画するかどうか</summary>
		bool IsDrawNoMountMark { get; }
		/// <summary>バリエーション名</summary>
		string VariationName { get; }
		/// <summary>リファレンスの角度を取得する</summary>
		/// <param name="angle">角度</param>
		/// <param name="area">画像エリア</param>
		/// <returns>角度</returns>
		long GetReferenceAngle(long angle, System.Drawing.RectangleL area);
	}

	/// <summary>
	/// True hides the height shown on assembly areas, since the Hide prefix inverts the sense.
	/// </summary>
	public interface IPcbDrawingAssemlbyAreaSetting
	{
		/// <summary>実装エリアの高さ表示を非表示にするかどうか</summary>
		bool IsHideAssemblyHeight { get; }
	}
	/// <summary>
	/// The only flag here is true to show the dynamic copper outline.
	/// </summary>
	public interface IPcbDrawingDynamicCopperSetting
	{
		/// <summary>ダイナミックカッパーの枠線表示をするかどうか</summary>
		bool VisibleDynamicCopperOutline { get; }
	}
	/// <summary>
	/// Despite the Is prefix, this returns an enum outline mode, not a bool.
	/// </summary>
	public interface IPcbDrawingFillingShapeSetting
	{
		/// <summary>フィルドシェイプの枠線表示方法</summary>
		Renrano.Type.CopperOutLineVisualType IsCopperOutline { get; }
	}
	/// <summary>
	/// IsHideReference and VisibleReference are separate members with opposite polarity, and
	/// implementers decide how they relate.
	/// </summary>
	public interface IPcbDrawingFootprintSetting
	{
		/// <summary>リファレンスを非表示にするかどうか</summary>
		bool IsHideReference { get; }
		/// <summary>リファレンスを表示にするかどうか</summary>
		bool VisibleReference { get; }
		/// <summary>リファレンス引き出し線を表示にするかどうか</summary>
		bool VisibleReferenceToFootprintLink { get; }
		/// <summary>フットプリントロックマークを表示するかどうか</summary>
		bool VisibleFootprintLockMark { get; }
	}
	/// <summary>
	/// True hides the height-limit value, matching the assembly-area flag.
	/// </summary>
	public interface IPcbDrawingHeightLimitAreaSetting
	{
		/// <summary>高さ制限エリアの高さ表示を非表示にするかどうか</summary>
		bool IsHideHeightLimit { get; }
	}
	/// <summary>
	/// Four independent hide flags for pin numbers and for net names on pads, vias and routes.
	/// </summary>
	public interface IPcbDrawingPadSetting
	{
		/// <summary>ピンNoを非表示にするかどうか</summary>
		bool IsHidePinNumber { get; }
		/// <summary>ピン ネットを非表示にするかどうか</summary>
		bool IsHidePadNetName { get; }
		/// <summary>ビア ネットを非表示にするかどうか</summary>
		bool IsHideViaNetName { get; }
		/// <summary>配線ネットを非表示にするかどうか</summary>
		bool IsHideRouteNetName { get; }
	}
	/// <summary>
	/// The target layer for clearance auxiliary lines is given as a string name.
	/// </summary>
	public interface IPcbDrawingRouteSetting
	{
		/// <summary>配線かぶり補助線のターゲットレイヤー</summary>
		string ClearanceAuxiliaryLineTarget { get; }
	}
	/// <summary>
	/// Cursor kind and style are enums from the serialized draw-setting config. The no-mount flag
	/// and its mark setting are separate members.
	/// </summary>
	public interface IPcbDrawingSystemSetting
	{
		/// <summary>カーソルの種類</summary>
		Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorTypes CursorType { get; }
		/// <summary>カーソルの描画スタイル</summary>
		Renrano.Data.Serialize.Config.PCBDrawSettingConfig.CursorVisualTypes CursorVisualType { get; }
		/// <summary>選択ハンドルを表示するかどうか</summary>
		bool VisibleSelectHandle { get; }
		/// <summary>切れ込みを表示するかどうか</summary>
		bool VisibleCutout { get; }
		/// <summary>すべてのオブジェクトの外枠のみを表示するかどうか</summary>
		bool IsAllObjectsOutline { get; }
		/// <summary>PCBにネットカラーを表示するかどうか</summary>
		bool VisibleNetColorPCB { get; }
		/// <summary>回転方向が分かるバルーンをコンポーネントで表示するかどうか</summary>
		bool VisibleBalloonOnDirectedComponent { get; }
		/// <summary>実装不要マークを描くかどうか</summary>
		bool VisibleNoMountMark { get; }
		/// <summary>実装不要マーク</summary>
		Renrano.Data.PCB.NoMountMarkSetting NoMountMarkSetting { get; }
	}
	/// <summary>
	/// Hides pin layers and names the via clearance line target layer as a string.
	/// </summary>
	public interface IPcbDrawingViaSetting
	{
		/// <summary>ピンレイヤーを非表示にするかどうか</summary>
		bool IsHidePinLayer { get; }
		/// <summary>Via間引き線のターゲットレイヤー</summary>
		string ViaClearanceAuxiliaryLineTarget { get; }
	}
}
