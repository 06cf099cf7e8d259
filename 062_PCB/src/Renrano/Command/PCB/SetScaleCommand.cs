/*
 * Changes the display scale of the active document, either about its centre or about a given
 * point. Execute takes two arguments (scale, flag) or four (x, y, scale, flag). The two-argument
 * path reissues SetScale with the centre of the draw area. The four-argument path,
 * ApplyScaleAtPoint, computes new offsets that anchor the change at the point, stores scale and
 * offsets in the environment, pushes them to the document and refreshes.
 * ExecuteAtUnitConsideration parses the same two shapes and passes the values on without unit
 * conversion.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
namespace Renrano.Command.PCB
{
	internal sealed class SetScaleCommand : OperationCommand
	{
		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			// Two parameters mean a centred change and four mean a change at a point; any other
			// count cancels.
			if (count == 2)
			{
				double scale = default(double);
				bool scaleFlag = default(bool);
				if (!ParameterConverter.Instance.ConvertArgs<double, bool>(anal.Parameters, out scale, out scaleFlag))
				{
					return OperationResult.Cancel;
				}
				return ApplyScale(window, scale, scaleFlag, mgr);
			}
			if (count != 4)
			{
				return OperationResult.Cancel;
			}
			int pointX = default(int);
			int pointY = default(int);
			double pointScale = default(double);
			bool pointScaleFlag = default(bool);
			if (!ParameterConverter.Instance.ConvertArgs<int, int, double, bool>(anal.Parameters, out pointX, out pointY, out pointScale, out pointScaleFlag))
			{
				return OperationResult.Cancel;
			}
			return ApplyScaleAtPoint(window, pointX, pointY, pointScale, pointScaleFlag, mgr);
		}

		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count == 2)
			{
				double scale = default(double);
				bool scaleFlag = default(bool);
				if (!ParameterConverter.Instance.ConvertArgs<double, bool>(anal.Parameters, out scale, out scaleFlag))
				{
					return false;
				}
				// Scale and point values are passed on exactly as parsed, with no unit conversion.
				window.CommandManager.Commands.SetScale.Exucecute(scale, scaleFlag);
				return true;
			}
			if (count != 4)
			{
				return false;
			}
			int pointX = default(int);
			int pointY = default(int);
			double pointScale = default(double);
			bool pointScaleFlag = default(bool);
			if (!ParameterConverter.Instance.ConvertArgs<int, int, double, bool>(anal.Parameters, out pointX, out pointY, out pointScale, out pointScaleFlag))
			{
				return false;
			}
			window.CommandManager.Commands.SetScale.Exucecute(pointX, pointY, pointScale, pointScaleFlag);
			return true;
		}

		public OperationResult ApplyScale(IPCBDataCore window, double scale, bool scaleFlag, DetailCommandModeManager mgr)
		{
			// With no active document there is no draw area to centre on, so the call cancels.
			if (window.ActiveDocument == null)
			{
				return OperationResult.Cancel;
			}
			// The centre comes from integer division: a draw area 801 wide and 600 high gives the
			// point (400, 300).
			window.CommandManager.Commands.SetScale.Exucecute(window.ActiveDocument.DrawWidth / 2, window.ActiveDocument.DrawHeight / 2, scale, scaleFlag);
			return OperationResult.Cancel;
		}

		public OperationResult ApplyScaleAtPoint(IPCBDataCore window, int pointX, int pointY, double scale, bool scaleFlag, DetailCommandModeManager mgr)
		{
			// Without an active document there are no draw dimensions or offsets to update, so the
			// method cancels before any state changes.
			IPCBDrawingDocument activeDocument = window.ActiveDocument;
			if (activeDocument == null)
			{
				return OperationResult.Cancel;
			}
			// The new display scale; the call below keeps it and gives the offsets for it.
			double scaleOfDisplayPoint = Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(scale);
			Renrano.Utility.Math instance = Renrano.Utility.Math.Instance;
			int drawWidth = window.ActiveDocument.DrawWidth;
			int drawHeight = window.ActiveDocument.DrawHeight;
			int newpointx = pointX;
			int newpointy = pointY;
			long offsetX = window.Environment.OffsetX;
			long offsetY = window.Environment.OffsetY;
			long newoffsetx = 0, newoffsety = 0;
			// The current window.Environment.Scale is read here, before the next line overwrites
			// it, so the offsets are worked out from the old scale to the new one;
			// scaleOfDisplayPoint and both offsets come back through ref, and the offsets start at
			// 0 only because ref arguments need a value.
			instance.GetOffsetXYAfterChangeScale(drawWidth, drawHeight, newpointx, newpointy, offsetX, offsetY, window.Environment.Scale, ref scaleOfDisplayPoint, ref newoffsetx, ref newoffsety, scaleFlag);
			// The environment is updated first and the document then reads its offset back from
			// the environment, so both hold the same values before the refresh.
			window.Environment.Scale = scaleOfDisplayPoint;
			window.ActiveDocument.SetScaleOfDisplayPoint(scaleOfDisplayPoint);
			window.Environment.OffsetX = newoffsetx;
			window.Environment.OffsetY = newoffsety;
			window.ActiveDocument.SetOffset(window.Environment.OffsetX, window.Environment.OffsetY);
			if (window.Environment.OldOffset.X + window.Environment.OldScale == 0.0 || window.Environment.OldOffset.Y + window.Environment.OldScale == 0.0)
			{
				window.Environment.OldScale = window.Environment.Scale;
			}
			// Redraws once the scale and both offsets are all set.
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Success;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count == 2)
			{
				return CommandEntryType.None;
			}
			if (count == 4)
			{
				return CommandEntryType.None;
			}
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return "setscale";
		}

		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override LimitStateType LimitLevel => LimitStateType.None;
	}
}
