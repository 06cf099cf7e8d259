/*
 * A lazily created single instance turns a point into a net-object navigation by handing it to the
 * dimension navigator command, with multiple selection on the window's current layer.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using System;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateChooseNetNavigaterCommand
    {
        static private CreateChooseNetNavigaterCommand instance;
        private CreateChooseNetNavigaterCommand()
        {
        }

        public static CreateChooseNetNavigaterCommand Instance
        {
            get
            {
                // The instance is created on first access and reused by every later call.
                if (instance == null)
                {
                    instance = new CreateChooseNetNavigaterCommand();
                }
                return instance;
            }
        }

        /// <summary>
        /// Passes x and y through unchanged and returns whatever rectangle, or null, the dimension
        /// navigator command gives back.
        /// </summary>
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            var navigationMode = CreateDimensionNavigaterCommand.NavigationMode.NetObject;

            var selectionMode = CreateDimensionNavigaterCommand.SelectionMode.Multiple;

            return CreateDimensionNavigaterCommand.Instance.Execute(
                window, x, y, navigationMode, window.Environment.CurrentLayer, NotNullNavigater.Instance(), selectionMode);
        }

    }
}
