/*
 * Picks a navigation mode for copper creation and hands the hit test at (x, y) to the shared
 * dimension navigator command, returning the rectangle it yields or null. One instance is created
 * on first access to Instance and reused afterwards. The call always uses the current layer, the
 * not-null navigator and multiple selection.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateCopperNavigaterCommand
    {
        static CreateCopperNavigaterCommand myInstance;

        CreateCopperNavigaterCommand() { }

        /// <summary>インスタンスを取得</summary>   
        public static CreateCopperNavigaterCommand Instance
        {
            get
            {
                if (myInstance == null)
                {
                    myInstance = new CreateCopperNavigaterCommand();
                }

                return myInstance;
            }
        }
       
        /// <summary>コッパー作成：選択ナビゲーション</summary>
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            var mode = CreateDimensionNavigaterCommand.NavigationMode.AllButRatShiftCutout;

            // In footprint editing only pad-stack centres are offered; every other edit type keeps
            // the broader AllButRatShiftCutout mode.
            if (window.EditType.Equals(EditType.FootPrint))
            {
                mode = CreateDimensionNavigaterCommand.NavigationMode.PadStackCenter;
            }

            return CreateDimensionNavigaterCommand.Instance.Execute(window,x,y
               ,mode
               , window.Environment.CurrentLayer
               , NotNullNavigater.Instance()
               , CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
    }
}
