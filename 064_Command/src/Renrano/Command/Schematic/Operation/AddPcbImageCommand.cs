/*
 * Handles the AddPCBImage command, which takes exactly nine parameters. Execute converts the
 * numeric positions as long and passes everything to ValidatePcbImageArgs. That method checks that
 * the ID is unused and that the view-direction text parses as a Data.ViewDirection.
 * ExecuteAtUnitConsideration converts the numeric positions as double, passes each through
 * UnitConverterD.SomeUnit2Du, and then dispatches to the registered AddPCBImage command. Any other
 * parameter count fails on both paths.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Windows.Input;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class AddPcbImageCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 9:
                    // The out types fix the order: ID, image name, ary1 and view direction are
                    // read as text or int, and the next five are read as long.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string imgName, out string ary1, out string viewDir, out long refX, out long refY, out long width, out long height, out long edgeColor))
                    {
                        return OperationResult.Failed;
                    }
                    // Success from this call means only that both checks passed; the method builds
                    // and adds no object.
                    return ValidatePcbImageArgs(window, id, imgName, ary1, viewDir, refX, refY, width, height, edgeColor, mgr);

                default:
                    return OperationResult.Failed;
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 9:
                    // Unlike Execute, the five numeric positions are converted as double here,
                    // because each one is passed through SomeUnit2Du before dispatch.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string imgName, out string ary1, out string viewDir, out double refX, out double refY, out double width, out double height, out double edgeColor))
                    {
                        return false;
                    }

                    // RefX, RefY, Width and Height are converted with the schematic's unit
                    // setting, while edgeColor is converted under the "LineColor" key instead of a
                    // length unit.
                    window.CommandManager.Commands.AddPCBImage.Exucecute(id, imgName, ary1, viewDir, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, refX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, refY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height), UnitConverterD.SomeUnit2Du("LineColor", edgeColor));
                    return true;

                default:
                    return false;
            }

        }

        /// <summary>
        /// Checks run in a fixed order: an ID already in DataManager.Objects fails first, and only
        /// then is the view-direction text parsed.
        /// </summary>
        public OperationResult ValidatePcbImageArgs(IDataCore window, int id, string imgName, string ary1, string viewDir, long refX, long refY, long width, long height, long edgeColor, DetailCommandModeManager mgr)
        {
            if (window.DataManager.Objects.ContainsKey(id))
            {
                return OperationResult.Failed;
            }

            try
            {
                // The generic Enum.TryParse is case-sensitive and also accepts numeric text, so a
                // string of digits passes even when it matches no named member.
                if (!Enum.TryParse<Data.ViewDirection>(viewDir, out var viewDirection))
                {
                    return OperationResult.Failed;
                }


            }
            catch (Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
            }
            return OperationResult.Success;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                default:
                    // The switch has only a default branch, so every parameter count yields
                    // Cannot.
                    return CommandEntryType.Cannot;
            }
        }

        /// <summary>
        /// Returns "AddPCBImage", the same spelling as the Commands.AddPCBImage member used above.
        /// </summary>
        public override string ToString() => "AddPCBImage";

        /// <summary>
        /// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
        /// returns false.
        /// </summary>
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
            !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
