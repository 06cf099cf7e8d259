/*
 * Reads a delete mode from the current mode setting and sends the press to a handler for item,
 * connect, net or all-routes deletion. Each of the four handlers passes the press to the select
 * press mode and returns its result, so the mode only decides which handler is called.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 配線を削除する編集コマンド
    /// 要素
    /// </summary>
    internal sealed class DeleteRouteCommand : PressModeBase
    {
        private static DeleteRouteCommand _instance;

        private DeleteRouteCommand()
        {
        }

        public static DeleteRouteCommand GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DeleteRouteCommand();
            }
            return _instance;
        }

        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.DELETE_ROUTE;
            }
        }

        public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            //現在の配線削除のモードを確認し処理を分岐する
            PCBEnvironmentModeDeleteMode setting = core.Environment.GetModeSetting(core.CommandManager.CurrentType) as PCBEnvironmentModeDeleteMode;
            // When the setting is missing or its delete type converts to null, item mode is used.
            DeleteModeType settingType = null;
            if (setting != null)
            {
                settingType = setting.DeleteType.ToDeleteModeType();
            }
            if (settingType == null)
            {
                settingType = DeleteModeType.Item;
            }

            // The mode becomes a bit type for the switch. A bit type outside the four cases
            // returns OK without handling the press.
            DeleteModeType.BitType type = settingType.ToBitType();

            switch (type)
            {
                case DeleteModeType.BitType.Item:
                    return DoClickItem(core, x, y, Manager);
                case DeleteModeType.BitType.Connect:
                    return DoClickConnect(core, x, y, Manager);
                case DeleteModeType.BitType.Net:
                    return DoClickNet(core, x, y, Manager);
                case DeleteModeType.BitType.RouteAll:
                    return DoClickRouteAll(core, x, y, Manager);
                default:
                    return OperationResult.OK;
            }
        }

        /// <summary>
        /// Hands the press to the select press mode and returns its result; the connect, net and
        /// all-routes handlers below do the same.
        /// </summary>
        private OperationResult DoClickItem(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            return SelectPressMode.GetSelectPressMode().HandleMouseDown(core, x, y, Manager);
        }

        private OperationResult DoClickConnect(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            return SelectPressMode.GetSelectPressMode().HandleMouseDown(core, x, y, Manager);
        }

        private OperationResult DoClickNet(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            return SelectPressMode.GetSelectPressMode().HandleMouseDown(core, x, y, Manager);
        }

        private OperationResult DoClickRouteAll(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            return SelectPressMode.GetSelectPressMode().HandleMouseDown(core, x, y, Manager);
        }
    }
}
