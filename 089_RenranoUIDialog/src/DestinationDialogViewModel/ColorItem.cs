/*
 * Holds one colour as an unsigned 32-bit value passed to the constructor. The setter ignores
 * unchanged values and raises no change notification, even though a property-name constant is
 * declared.
 */
#region using


#endregion

namespace Renrano.UI.Dialog.DestinationDialogViewModel
{
    public class ColorItem
    {
        #region Property
        /// <summary>
        /// Display color.
        /// </summary>
        public const string ColorProperty = "Color";
        /// <summary>
        /// Stays zero until the constructor assigns a colour.
        /// </summary>
        private uint _Color = 0x0000_0000;

        public uint Color
        {
            get => _Color;
            set
            {
                if (value == this._Color) return;
                this._Color = value;
            }
        }
        #endregion


        #region Method

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="color"></param>
        public ColorItem(uint color)
        {
            this.Color = color;
        }
        #endregion
    }
}
