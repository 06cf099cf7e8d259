/*
 * Handles a mouse press in batch trimming. It first removes every navigation vertex of terminal
 * type from the environment. It then passes the press to the select press mode, so the click works
 * as an ordinary selection.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// トリミング　配置
    /// </summary>
    internal sealed class BatchTrimmingCommand : PressModeBase
    {
        private static BatchTrimmingCommand _instance;

        private BatchTrimmingCommand()
        {
        }

        public static BatchTrimmingCommand GetInstance()
        {
            // The single instance is created on the first request and the same one is returned on
            // every later call.
            if (_instance == null)
            {
                _instance = new BatchTrimmingCommand();
            }
            return _instance;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            //全ターミナルのナビゲーションオブジェクトを削除
            List<NavigationVertex> ver = core.Environment.NavigationVertices.Where(p => !p.Type.Equals(NavigationVertex.NavigationType.Terminal)).ToList();
            // The filtered list replaces the environment's list before the selection step runs, so
            // that step no longer sees terminal vertices.
            core.Environment.NavigationVertices = ver;

            SelectPressMode.GetSelectPressMode().HandleMouseDown(core, x, y, Manager);
            return OperationResult.OK;
        }

        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.BATCH_TRIMMING;
            }
        }
    }
}
