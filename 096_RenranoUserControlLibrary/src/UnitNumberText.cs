/*
 * Number text whose CurrentUnit defaults to the mm unit name for this type.
 */
using System.Windows;

namespace Renrano.UserControlLibrary
{
    public class UnitNumberText : NumberText
    {
        static UnitNumberText()
        {
            CurrentUnitProperty.OverrideMetadata(typeof(UnitNumberText), new FrameworkPropertyMetadata(Type.UnitType.mm.ToString()));
        }
    }
}
