/*
 * Adds a circle dimension in two clicks. The first click needs a navigation object whose target
 * has a radius. It then turns on intersection snapping, picks the layer, builds a CircleDimension
 * bound to the target's ID, puts it in the temporary objects and switches to Circle mode. The
 * second click runs the online design rule check and commits the temporary objects in one
 * multi-entry section. It then clears the temporary data and resets the snap mode and color
 * filter.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// コマンドを表すクラス
/// </summary>
internal sealed class CreateCircleDimensionCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateCircleDimensionCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateCircleDimensionCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateCircleDimensionCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateCircleDimensionCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION;
	#endregion

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

		switch (p.Environment.CreatingMode)
		{
			//スナップ対象を探してくる
			case PCBEnvironment.PCBCreatingMode.Line:

				//ターゲットにしている図形を取得します
				if (p.TempDataManager.NavigationObjects.Count <= 0)
				{
					break;
				}
				var target = p.TempDataManager.NavigationObjects.First().TargetObject;
				if (!ShapeChecker.Instance.IsRadiusShape(target))
				{
					// A target without a radius ends the click with no refresh and no change of
					// mode.
					return OperationResult.Cancel;
				}

				p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.IntersectionPoint;
				// The layer comes from the mode setting only when it implements
				// ICreateLayerSetting and returns a value; otherwise the current layer and layer
				// type are used.
				var createLayerInfo = (setting as ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);
				int layer = createLayerInfo.HasValue ? createLayerInfo.Value.Item1 : p.Environment.CurrentLayer;
				string layerType = createLayerInfo.HasValue ? createLayerInfo.Value.Item2 : p.Environment.CurrentLayerType;
				var p1 = p.GetOldPoint();

				//寸法線データを作成、格納
				var unitType = p.Environment.Unit.ToUnitType();
				var arg = AbstractDimension.CreateArguments(setting, unitType, p1.X, p1.Y, layer, layerType);
				arg.DimensionLineThickness = setting.GetThickness(p);
				// The dimension stores the target's ID rather than the object itself.
				var newDimension = new CircleDimension(arg, setting.SharedCircleDimensionType, target.ID);
				p.TempDataManager.Objects.Add(newDimension);

				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Circle;

				break;

			case PCBEnvironment.PCBCreatingMode.Circle:

				//配置する

				//クリック時DRC
				if (new OnlineDRC(p).Check())
				{
					// On a reported problem the navigation objects are dropped, but the dimension
					// stays in the temporary objects and the mode stays Circle.
					p.TempDataManager.NavigationObjects.Clear();
					p.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.Cancel;
				}
				using (p.CreateSection_SheetMultiEntryCommand())
				{
					FixTempObjectsCommand.Instance.Execute(p);
				}

				p.TempDataManager.Clear(true);
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Line;

				// Snap is switched to NotSnap after the commit; the first click turned on
				// intersection snapping.
				p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.NotSnap;
				p.Environment.ColorFilter?.Clear();

				break;
		}

		p.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Cancel;
	}
}
