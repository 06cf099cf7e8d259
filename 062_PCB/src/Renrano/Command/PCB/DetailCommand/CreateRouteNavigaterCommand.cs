/*
 * Runs route-creation navigation through the shared dimension navigator command: the point is
 * hit-tested in RoutesInStampAndDubbedBoard mode on the current layer, then filtered by the route
 * navigator. One instance is created on first access and reused.
 */
using System;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateRouteNavigaterCommand
    {
        static CreateRouteNavigaterCommand myInstance;

        CreateRouteNavigaterCommand() { }

        /// <summary>インスタンスを取得</summary>   
        public static CreateRouteNavigaterCommand Instance
        {
            get
            {
                if (myInstance == null)
                {
                    myInstance = new CreateRouteNavigaterCommand();
                }

                return myInstance;
            }
        }

        public System.Drawing.RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            // Unlike the cutout and measure commands, this command uses a route-specific mode and
            // MultipleRoute selection.
            var mode = CreateDimensionNavigaterCommand.NavigationMode.RoutesInStampAndDubbedBoard;

            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y
               , mode
               , window.Environment.CurrentLayer
               , CustomRouteNavigater.Instance()
               , CreateDimensionNavigaterCommand.SelectionMode.MultipleRoute);
        }
    }
}
