/*
 * Declares shared contracts and enumerations used by the dialogs: a panel update info getter that
 * returns values through methods rather than properties, a reload hook, a message list item,
 * multi-level sort keys and levels, and enums for login dialog modes, STEP schemas, importable
 * file modes and 3D view render modes. The types hold no state or logic of their own; implementers
 * and callers supply all behaviour.
 */
using System;
using System.Windows.Media;
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;



using Renrano.Data;
using static Renrano.Data.Project;
using Renrano.Data.PCB;

using Renrano.Utility;
using static Renrano.Utility.Dialog.MessageDialog;
using Renrano.Utility.BindingConverter;
using Renrano.Utility.Collection;

using Renrano.Interface;
using Renrano.Interface.Manager;

using Renrano.Type;
using Renrano.Resources;
using Renrano.Resources.WpfUtility;

using Renrano.UI.Dialog.SystemSetting;


namespace Renrano.UI.Dialog
{
	//基板パネル更新情報取得用インターフェース
	public interface IPanelUpdateInfoGetter
	{
		//更新情報のクラスのプロパティにアクセスするとファイルが作成されてしまうのでこのようにした
		string GetUpdatedDetectPanelEntityMD5(string project_path, string pcb_id);
		string GetUpdatedDetectPcbMD5(string project_path, string pcb_id);

		PanelUpdateInfoCollection GetPanelUpdateInfoCollection();
	}

	public interface IReloadable
	{
		void Reload();
	}

	public interface IMessageItem
	{
		int Index {get;set;}
		/// <summary>
		/// Any class already meets this member through the public ToString it inherits from object,
		/// so declaring it here forces no new code.
		/// </summary>
		string ToString();
		string this[int index]{get;}
		MessageCaptionType CaptionType { get; set; }
		Utility.Dialog.MessageListDialog.MessageContent[] Contents { get; set; }
		string resourceKey { get; set; }
		Action DoubleClickAction { get; set; }
	}

	public interface IMultiSortKey
	{
		string Name { get; }
	}

	/// <summary>
	/// 多段ソート用インターフェース
	/// </summary>
	public interface IMultiSortLevel
	{
		/// <summary>
		/// ソートキー
		/// </summary>
		string Key { get; }

		/// <summary>
		/// 昇順、降順
		/// </summary>
		SortDirectionType Order { get; }
	}

	internal enum SolidItemType
	{
		NetName = 0,
		Reference,
		Pcb3dBody,
	}

	public enum LoginDialogModes
	{
		/// <summary>
		/// Values are explicit, and professional_start_converter is 6, after the community modes,
		/// so a range check such as &lt;= 2 does not catch every professional mode.
		/// </summary>
		professional_start_renrano = 0,
		professional_start_maintenace = 1,
		professional_session_timeout = 2,
		community_start_renrano = 3,
		community_start_maintenace = 4,
		community_session_timeout = 5,
		professional_start_converter = 6,
	}

	internal enum StepSchemaType
	{
		AP214,
		AP242,
	}

	public enum ImportableFileMode
	{
		PcbAll,
		PcbSingle,
		GerberAll,
		GerberSingle,
		DrillSingle,
		PcbWithDrill,
		SchAll,
	}

	public static class ImportPollExSpecifiedValue
	{
		/// <summary>
		/// A const is copied into each assembly that reads it, so changing it requires those
		/// assemblies to be rebuilt.
		/// </summary>
		public const string TWO_BYTES_FONT_NAME = "Vector-jp";
	}

	/// <summary>
	/// With Flags, ShadedWithEdges (6) equals HiddenLine | Shaded (2 | 4), so HasFlag(Shaded) and
	/// HasFlag(HiddenLine) are both true for it.
	/// </summary>
	[Flags]
	[TypeConverter(typeof(EnumDescriptionTypeConverter))]
	public enum StepViewRenderMode
	{
		[TDescription("ワイヤフレーム")]
		Wireframe = 1, // Odc.PhysicalModel.RenderSetting.RenderMode.Wireframeと値を合わせてある
		[TDescription("隠線")]
		HiddenLine = 2, // Odc.PhysicalModel.RenderSetting.RenderMode.HiddenLineと値を合わせてある
		[TDescription("シェーディング")]
		Shaded = 4, // Odc.PhysicalModel.RenderSetting.RenderMode.Shadedと値を合わせてある
		[TDescription("エッジ付きシェーディング")]
		ShadedWithEdges = 6, // Odc.PhysicalModel.RenderSetting.RenderMode.ShadedWithEdgesと値を合わせてある
		[TDescription("X線")]
		X_Ray = 99002, // Odc.PhysicalModel.RenderSetting.RenderMode.X_Rayがデフォルトだと本来適用できない設定ファイル（3Dビューア）を読み込んでしまう問題が出たので…
	}
}
