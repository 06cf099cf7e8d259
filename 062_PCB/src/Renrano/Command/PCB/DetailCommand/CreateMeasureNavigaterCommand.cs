/*
 * Runs measure-creation navigation by passing the point, the AllButRat mode, the current layer,
 * the measure navigator and multiple selection to the shared dimension navigator command. One
 * instance is created on first access to Instance and reused.
 */
using System;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateMeasureNavigaterCommand
    {
        static CreateMeasureNavigaterCommand myInstance;

        CreateMeasureNavigaterCommand() { }

        /// <summary>インスタンスを取得</summary>   
        public static CreateMeasureNavigaterCommand Instance
        {
            get
            {
                if (myInstance == null)
                {
                    myInstance = new CreateMeasureNavigaterCommand();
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
               , CustomMeasureNavigater.Instance()
               , CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
    }
}
