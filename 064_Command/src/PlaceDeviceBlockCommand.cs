/*
 * Places a device block in the schematic as a temporary preview object. With no parameters it
 * shows the placement dialog and sends each chosen header's path and name through the path
 * overload. With two parameters it does that placement directly. The path overload loads the block
 * data, turns off snapping, and builds one device port per distinct shared pin name, stacked one
 * grid step apart. It then wraps the ports in a DeviceBlock, adds a name attribute and puts the
 * block into the temporary objects in device-block creation mode.
 */
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Type.Command;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Memento;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Data.Web;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using DeviceBlock = Renrano.Data.DeviceBlock;

internal sealed class PlaceDeviceBlockCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// Zero parameters opens the dialog; two parameters are the device block path and name; any
		// other count cancels.
		if (count != 0)
		{
			if (count != 2)
			{
				return OperationResult.Cancel;
			}
			string partspath;
			string partsname;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out partspath, out partsname))
			{
				return PlaceDeviceBlock(window, partspath, partsname, mgr);
			}
			return OperationResult.Cancel;
		}
		else
		{
			return PlaceDeviceBlock(window, mgr);
		}
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		switch (count)
		{
			case 0:
				window.CommandManager.Commands.DeviceBlock.Exucecute();
				return true;
			case 2:
				{
					string partspath, partsname;
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out partspath, out partsname))
					{
						window.CommandManager.Commands.DeviceBlock.Exucecute(partspath, partsname);
						return true;
					}
					return false;
				}
			default:
				return false;
		}
	}

	public OperationResult PlaceDeviceBlock(IDataCore window, DetailCommandModeManager mgr)
	{
		try
		{
			var ret = window.CommandManager.Commands.Select.Exucecute();
			var openwin = RenranoModule.UIDialog.CreatePlaceDeviceBlockDialog(EditType.DeviceBlock);
			try
			{
				openwin.HiddenVisibleSearchType();
				// Only a true dialog result places blocks. Each chosen header goes through the
				// path overload, which clears the temporary objects first, so with several headers
				// only the last block remains as the preview.
				var res = openwin.ShowDialog();
				if (res == true)
				{
					foreach (var header in openwin.ObjectHeaders)
					{
						PlaceDeviceBlock(window, header.Path, header.Name, mgr);
					}
				}
			}
			finally
			{
				if (openwin != null)
				{
					((IDisposable)openwin).Dispose();
				}
			}
		}
		catch (Exception ex)
		{
			// Any exception, including one from the dialog, is shown as a message, and the method
			// still returns Complete.
			ExceptionTool.Trap_ShowMessage(ex);
		}
		return OperationResult.Complete;
	}

	public OperationResult PlaceDeviceBlock(IDataCore window, string partspath, string partsname, DetailCommandModeManager mgr)
	{
		//選択しているオブジェクトを一旦解除する
		var ret = window.CommandManager.Commands.Select.Exucecute();
		//デバイスブロックを読み込む
		var dicpair = Parts.LoadDeviceBlockDataManager(partspath);
		// A null load result cancels before the snap mode or the temporary objects are changed.
		if (dicpair == null) return OperationResult.Cancel;
		var data = dicpair.Type2;
		//スナップをオフのデータにする
		window.DocConfig.SetSnapMode(SnapMode.OFF);
		//ポイントを取得する
		var point = window.GetOldPoint();
		//以前の一時オブジェクトを削除する
		window.TempDataManager.Clear();
		//端子のデータを作成する
		var gridSize = window.SchematicEnvironment.GridStep;
		var basex = point.X;
		var basey = point.Y;
		var spns = new List<string>();
		var ios = new List<AbstractData>();//端子部分の図形のデータ
		// One port is made for each distinct non-empty shared pin name, and repeated names are
		// skipped through spns. Each new port sits one grid step lower than the last, with its
		// shapes moved onto the port and mirrored about its centre.
		foreach (int id in data.PortPinIDs)
		{
			var item = data[id];
			if (!string.IsNullOrEmpty(item.SharedPinName) && !spns.Contains(item.SharedPinName))
			{
				basey -= gridSize;
				var devicePort = new DevicePort(basex, basey, item.SharedPortIOType, string.Empty);
				var rotateCenter = devicePort.CenterPoint();
				foreach (var sp in DevicePort.GetDevicePortShapes(window, item.SharedPinName, devicePort.SharedPortIOType))
				{
					sp.Move(basex, basey);
					sp.Mirror(rotateCenter);
					devicePort.SharedInnerObjects.Add(sp);
				}
				ios.Add(devicePort);
				spns.Add(item.SharedPinName);
			}
		}
		// One more grid step below the last port gives the block's bottom edge. For example, grid
		// 100, point (1000, 2000) and two distinct pin names give ports at y 1900 and 1800 and a
		// block from (1000, 2000) to (1500, 1700).
		basey -= gridSize;
		var db = new DeviceBlock(partspath, point.X, point.Y, point.X + window.SchematicEnvironment.GridStep * 5L, basey);
		foreach (var io in ios)
		{
			db.SharedInnerObjects.Add(io);
		}
		//装置記号名を作成する
		var attmode = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
		//装置記号名が参照文字列と同じ場合は付加する
		if (Renrano.Utility.Math.Instance.GetReferenceString(dicpair.Type1) == dicpair.Type1)
		{
			dicpair.Type1 += TempObjectFixCommand.Instance().GetReferenceAddedSequence(window, dicpair.Type1);
		}
		// The name label takes its font and size from the attribute item mode settings and sits at
		// the placement point with bottom-left alignment.
		var attr = new AttributeText(DefinitionedAttribute.DeviceBlockName.ToString(),
			dicpair.Type1, attmode.SharedFont, attmode.SharedFontSize, 0, false, false, false, false, true,
			point.X, point.Y, 0L, Align.LeftBottom);
		db.InnerObjects.Add(attr);
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_DEVICEBLOCK);
		window.TempDataManager.Objects.Add(db);
		// After the block joins the temporary objects, references are made unique for the preview
		// before the view refreshes.
		SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(window);
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.Cancel;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			return CommandEntryType.None;
		}
		if (count != 2)
		{
			return CommandEntryType.None;
		}
		return CommandEntryType.None;
	}

	public override string ToString()
	{
		return "Select";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
