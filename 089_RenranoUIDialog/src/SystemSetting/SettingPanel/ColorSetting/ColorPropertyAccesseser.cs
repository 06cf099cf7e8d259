/*
 * Describes one color entry for the color settings list: a display name, a bitmask of the types it
 * applies to, and delegates that read and write one or two packed uint colors on a
 * SchematicEnvironment.
 */
using Renrano.Data;
using System;
using Color = System.Windows.Media.Color;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.ColorSetting
{
    public class ColorPropertyAccesseser
    {
        public ColorPropertyAccesseser(string name, BigInteger enableType, Func<SchematicEnvironment, uint> getColorFunc, Action<SchematicEnvironment, uint> setColorFunc )
            :this(name,enableType, getColorFunc, null, setColorFunc, null)
        {
            // The chained constructor body runs first and sets IsTwoColor to true, so it is reset
            // here; the second getter and setter stay null, and Refresh builds a two-color node,
            // the only caller of them, only when this flag is true.
            IsTwoColor = false;
        }

        public ColorPropertyAccesseser(string name, BigInteger enableType, Func<SchematicEnvironment, uint> getColorFunc1, Func<SchematicEnvironment, uint> getColorFunc2, Action<SchematicEnvironment, uint> setColorFunc1 ,Action<SchematicEnvironment,uint> setColorFunc2)
        {
            Name = name;
            EnableType = enableType;
            GetColorFunc1 = getColorFunc1;
            GetColorFunc2 = getColorFunc2;
            SetColorFunc1 = setColorFunc1;
            SetColorFunc2 = setColorFunc2;
            IsTwoColor = true;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Refresh ANDs this mask with the owner's type bits and hides the entry when no bit
        /// overlaps.
        /// </summary>
        public BigInteger EnableType { get; private set; }

        public Func<SchematicEnvironment, uint> GetColorFunc1 { get; private set; }
        public Func<SchematicEnvironment, uint> GetColorFunc2 { get; private set; }
        public Action<SchematicEnvironment, uint> SetColorFunc1 { get; private set; }
        public Action<SchematicEnvironment, uint> SetColorFunc2 { get; private set; }

        public bool IsTwoColor { get; private set; }
    }
}
