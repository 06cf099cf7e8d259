/*
 * Runs cutout-creation navigation by passing the point, the AllButRat mode, the current layer, the
 * cutout navigator and multiple selection to the shared dimension navigator command. One instance
 * is created on first access to Instance and reused.
 */
using System;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateCutoutNavigaterCommand
    {
        static CreateCutoutNavigaterCommand myInstance;

        CreateCutoutNavigaterCommand() { }

        /// <summary>インスタンスを取得</summary>   
        public static CreateCutoutNavigaterCommand Instance
        {
            get
            {
                if (myInstance == null)
                {
                    myInstance = new CreateCutoutNavigaterCommand();
                }

                return myInstance;
            }
        }

        /// <summary>
        /// Returns the rectangle the dimension navigator produces, or null when it produces none.
        /// </summary>
        public System.Drawing.RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            var mode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;

            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y
               , mode
               , window.Environment.CurrentLayer
               , CustomCutoutNavigater.Instance()
               , CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
    }
}
