/*
 * Decides what may be picked while cutouts are handled, depending on whether the environment has a
 * creating mode active. Missing targets and forced copper pour are always refused. With no
 * creating mode, only static cutouts pass. During a creating mode, anything else passes except a
 * static object whose ID equals the environment's current void target.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Type.PCBItemType;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CustomObjectCutoutNavigater : AbstractCustomNavigater
    {
        static CustomObjectCutoutNavigater instance;
        private CustomObjectCutoutNavigater()
        {
        }

        public static CustomObjectCutoutNavigater Instance()
        {
            if (instance == null)
                instance = new CustomObjectCutoutNavigater();
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            var ret = window.GetData(navigationProperty.TargetID);
            if (ret == null)
            {
                // dataがないものは選択不能
                return false;
            }
            // Forced copper pour is excluded in every mode, before the creating mode is consulted.
            switch (ret.ItemTypeBit)
            {
                case BitType.ForceCopperPour:
                    return false;
            }
            if (window.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None)
            {
                if (ret.ItemTypeBit == BitType.Cutout)
                {
                    // A cutout passes only when SharedIsStatic is true; a non-static cutout gives
                    // false.
                    return ret.SharedIsStatic;
                }
                else
                {
                    return false;
                }
            }
            // Refuses the current creating void target itself, but only when it is static; a
            // non-static object with that ID still passes.
            if (ret.SharedIsStatic && ret.ID == window.Environment.CreatingVoidTargetID)
            {
                return false;
            }
            return true;
        }
    }
}
