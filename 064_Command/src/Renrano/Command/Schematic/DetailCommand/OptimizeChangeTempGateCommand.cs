/*
 * Lazily created singleton whose only state is a public Enable condition that starts as true; the
 * Instance property builds the object on first read and returns that same object afterward.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.CSharp;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class OptimizeChangeTempGateCommand
    {
        #region インスタンス
        static OptimizeChangeTempGateCommand mInstance = null;
        public StateCondition<bool> Enable = new StateCondition<bool>(true, null);
        private OptimizeChangeTempGateCommand()
        {
           
        }
        public static OptimizeChangeTempGateCommand Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new OptimizeChangeTempGateCommand();

                return mInstance;
            }
        }

        #endregion
    }
}
