using Renrano.Data;
using System;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    /// <summary>
    /// One cell of the pin matrix: a pair of electric type names plus delegates that read and write
    /// the error level for that pair in an SOLDAFEN environment.
    /// </summary>
    public class PinMatrixPropertyAccesseser
    {
        /// <summary>
        /// The delegate parameter names speak of size, but they are kept as the error getter and
        /// setter.
        /// </summary>
        public PinMatrixPropertyAccesseser(string name, string electricType1, string electricType2,
            Func<ProjectEnvironmentSOLDAFEN, string, string, string> getSizeFunc,
            Action<ProjectEnvironmentSOLDAFEN, string, string, string> setSizeFunc)
        {
            this.Name = name;
            this.ElectricType1 = electricType1;
            this.ElectricType2 = electricType2;
            this.GetErrorFunc = getSizeFunc;
            this.SetErrorFunc = setSizeFunc;
        }

        public string Name { get; private set; }

        public string ElectricType1 { get; private set; }

        public string ElectricType2 { get; private set; }

        public Func<ProjectEnvironmentSOLDAFEN, string, string, string> GetErrorFunc { get; private set; }

        public Action<ProjectEnvironmentSOLDAFEN, string, string, string> SetErrorFunc { get; private set; }
    }
}
