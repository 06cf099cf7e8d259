/*
 * Wraps a color picker that the running WPF Application supplies through
 * IColorPickerDialogFactory. Both constructors ask the factory for an implementation and throw
 * RenranoException when the application is no such factory or returns null. Every property
 * forwards to that implementation, and showing casts it to a WPF Window.
 */
using System;

using Renrano.Utility.Extension;
using Renrano.Utility.Interface;

using Application = System.Windows.Application;
namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// 色を選択するダイアログです。
    /// </summary>
    public class ColorPickerDialog : IColorPickerDialog, IDisposable
    {
        /// <summary>
        /// Set only by a constructor and cleared by Dispose, so members called after Dispose find
        /// it null.
        /// </summary>
        private IColorPickerDialog color_picker_dialog;

        /// <summary>
        /// 色選択ダイアログを初期化します
        /// </summary>
        public ColorPickerDialog()
        {
            if (Application.Current is IColorPickerDialogFactory colorPickerDialogFactory)
            {
                color_picker_dialog = colorPickerDialogFactory.Create();
            }

            if (color_picker_dialog == null)
            {
                throw new RenranoException("ColorPickerDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// 指定した選択位置と既定の色で色選択ダイアログを初期化します
        /// </summary>
        /// <param name="selectedIndex">選択位置</param>
        /// <param name="defaultColor">既定の色</param>
        public ColorPickerDialog(Int32 selectedIndex, uint defaultColor)
        {
            // selectedIndex and defaultColor are passed unchanged to the factory's two-argument
            // Create.
            if (Application.Current is IColorPickerDialogFactory colorPickerDialogFactory)
            {
                color_picker_dialog = colorPickerDialogFactory.Create(selectedIndex, defaultColor);
            }

            if (color_picker_dialog == null)
            {
                throw new RenranoException("ColorPickerDialog: Could not create the instance");
            }
        }

        public byte Red
        {
            get => color_picker_dialog.Red;
            set => color_picker_dialog.Red = value;
        }

        public byte Green
        {
            get => color_picker_dialog.Green;
            set => color_picker_dialog.Green = value;
        }

        public byte Blue
        {
            get => color_picker_dialog.Blue;
            set => color_picker_dialog.Blue = value;
        }

        public uint SelectedColor
        {
            get => color_picker_dialog.SelectedColor;
            set => color_picker_dialog.SelectedColor = value;
        }

        public Int32 SelectedIndex => color_picker_dialog.SelectedIndex;

        /// <summary>
        /// The explicit interface members route through the public properties, so both paths reach
        /// the same implementation.
        /// </summary>
        byte IColorPickerDialog.Red { get => Red; set => Red = value; }
        byte IColorPickerDialog.Green { get => Green; set => Green = value; }
        byte IColorPickerDialog.Blue { get => Blue; set => Blue = value; }

        uint IColorPickerDialog.SelectedColor { get => SelectedColor; set => SelectedColor = value; }
        Int32 IColorPickerDialog.SelectedIndex => SelectedIndex;

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <returns>はいの場合はTrue,いいえの場合はFalseを返します。</returns>
        public System.Nullable<bool> ShowDialog()
        {
            // The implementation must be a System.Windows.Window; otherwise the cast throws
            // InvalidCastException.
            return ((System.Windows.Window)color_picker_dialog).ShowDialogEx();
        }

        public void Show()
        {
            ((System.Windows.Window)color_picker_dialog).Show();
        }

        #region IDisposable

        void IDisposable.Dispose()
        {
            // SafeDispose releases the implementation and the field is then nulled.
            color_picker_dialog.SafeDispose();
            color_picker_dialog = null;
        }

        #endregion
    }
}
