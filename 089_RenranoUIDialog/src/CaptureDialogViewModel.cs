/*
 * Holds a copied rectangle of a drawing surface and serves it to a capture dialog for zooming,
 * saving as PNG, copying to the clipboard or cancelling. SetImage must run first: it fills Width,
 * Height and the private DIB surface that the OK and copy commands read back pixel by pixel, and
 * it resets the zoom to 100 percent. ScaleValue is the integer percent that the zoom commands and
 * SetDelta change, and its setter clamps it and derives Scale. The constructor fixes a timestamp
 * that is both the title suffix and the default save file name.
 */
using Renrano.Win32.Extension;
namespace Renrano.UI.Dialog {
    using System;
    using System.Linq;
    using System.Windows.Media.Imaging;
    using System.Windows.Media;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    using Renrano.Data;
    using Renrano.Win32;
    using Renrano.Utility.Drawing;
    using Renrano.Utility.Wpf;
    using Renrano.Utility.IO;
    using Renrano.Utility.Dialog;
    using Renrano.Utility.Extension;

    public class CaptureDialogViewModel : ObservableObject, IDisposable {
        private Messenger _Messenger;
        /// <summary>
        /// Private copy of the captured pixels, created by SetImage and released by Dispose. The OK
        /// and copy commands read from it, so they need SetImage to have run.
        /// </summary>
        private DIBSelectionSurface _Surface;
        private BitmapSource _Image;

        /// <summary>
        /// Timestamp from the constructor, reused as the default file name in the save dialog.
        /// </summary>
        private string _SaveFileName = string.Empty;
        /// <summary>
        /// Unlike the other properties, this setter stores the value without calling Set, so no
        /// change notification is raised when it is replaced.
        /// </summary>
        public BitmapSource Image {
            get { return this._Image; }
            set { this._Image = value; }
        }


        public const string TitlePropertyName = "Title";

        private string _Title = string.Empty;

        public string Title {
            get {
                return this._Title;
            }

            set {
                Set(TitlePropertyName, ref this._Title, value);
            }
        }

        public const string WidthPropertyName = "Width";

        private int _Width = 0;

        public int Width {
            get {
                return this._Width;
            }

            set {
                Set(WidthPropertyName, ref this._Width, value);
            }
        }

        public const string HeightPropertyName = "Height";

        private int _Height = 0;

        public int Height {
            get {
                return this._Height;
            }

            set {
                Set(HeightPropertyName, ref this._Height, value);
            }
        }

        public const string ScalePropertyName = "Scale";

        private double _Scale;

        public double Scale {
            get {
                return this._Scale;
            }

            set {
                Set(ScalePropertyName, ref this._Scale, value);
            }
        }

        public const string ScaleValuePropertyName = "ScaleValue";

        private int _Scalevalue;

        public int ScaleValue {
            get {
                return this._Scalevalue;
            }

            set {
                // Clamps to 10..300 before storing, then derives Scale as a fraction. For example,
                // 310 stores 300 and Scale becomes 3.0, and 0 stores 10 and Scale becomes 0.1.
                this.Set(ScaleValuePropertyName, ref this._Scalevalue, value < 10 ? 10 : value > 300 ? 300 : value);
                this.Scale = this._Scalevalue / 100.00;
            }
        }

        private RelayCommand _OkCommand;

        public RelayCommand OkCommand {
            get {return this._OkCommand ?? (
                  this._OkCommand = new RelayCommand(() =>
                  {
                      // Prefilled with the constructor's timestamp. Cancelling, or a name that
                      // Path.IsEnablePath rejects, ends the command with nothing written.
                      using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSavePngFileDialog())
         {
                          dialog.FileName = this._SaveFileName;
                          if (dialog.ShowDialog() != DialogResult.OK) return;

                          if (!Path.IsEnablePath(dialog.FileName)) return;

                          var width = this.Width;
                          var height = this.Height;

                          // Rebuilds a System.Drawing bitmap pixel by pixel from the private
                          // surface at the full captured size, whatever the current zoom, then
                          // writes it as PNG.
                          using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height)) {
                              for (int x = 0; x < width; x++) {
                                  for (int y = 0; y < height; y++) {
                                      var pixel = this._Surface.GetPixcel(new System.Drawing.Point(x, y));
                                      bitmap.SetPixel(x, y, pixel.ToDrawingColor(false));
                                  }
                              }
                              bitmap.Save(dialog.FileName, ImageFormat.Png);
                          }
                          // The saved file is opened only if it exists on disk after the save.
                          if (System.IO.File.Exists(dialog.FileName)) {
                              Renrano.Utility.IO.Process.Start(dialog.FileName);
                          }
                      }
                  },
                  () => {
                      return true;
                  }));
            }
        }

        private RelayCommand _CopyCommand;

        public RelayCommand CopyCommand {
            get {return this._CopyCommand ?? (
                  this._CopyCommand = new RelayCommand(() =>
                  {
                      // Same pixel copy as the OK command, but the bitmap goes to the clipboard
                      // wrapper instead of a file.
                      var width = this.Width;
                      var height = this.Height;
                      var bitmap = new System.Drawing.Bitmap(width, height);
                      for (int x = 0; x < width; x++) {
                          for (int y = 0; y < height; y++) {
                              var pixel = this._Surface.GetPixcel(new System.Drawing.Point(x, y));

                              bitmap.SetPixel(x, y, pixel.ToDrawingColor(false));
                          }
                      }
                      new Renrano.Data.WrapperClipBoard().SetDataObject(bitmap);
                  }));
            }
        }

        private RelayCommand _CancelCommand;

        public RelayCommand CancelCommand {
            get {return this._CancelCommand ?? (
                  this._CancelCommand = new RelayCommand(() =>
                  {
                      // Only announces cancellation through the messenger and changes no state
                      // here.
                      _Messenger.Send(
                          new MessageBase(this, Messages.CancelCaptureDialogView));
                  },
                  () => {
                      return true;
                  }));
            }
        }

        private RelayCommand _ZoomOutCommand;

        public RelayCommand ZoomOutCommand {
            get {return this._ZoomOutCommand ?? (
                  this._ZoomOutCommand = new RelayCommand(() =>
                  {
                      // Steps by 10 percent; the ScaleValue setter keeps the result within
                      // 10..300.
                      this.ScaleValue -= 10;

                  },
                  () => {
                      return true;
                  }));
            }
        }

        private RelayCommand _ZoomInCommand;

        public RelayCommand ZoomInCommand {
            get {return this._ZoomInCommand ?? (
                  this._ZoomInCommand = new RelayCommand(() =>
                  {
                      this.ScaleValue += 10;

                  },
                  () => {
                      return true;
                  }));
            }
        }

        public CaptureDialogViewModel(Messenger messenger) {
            this._Messenger = messenger;

            // The hh pattern gives the hour on a 12-hour clock.
            this._SaveFileName = System.DateTime.Now.ToString("yyMMdd_hhmmss");
            this.Title = LM.Menus.Screen.Message() + "キャプチャ[" + this._SaveFileName + "]";
        }

        public void SetImage(AbstractHdcSurface surface, Point sp, Point ep) {
            // Normalises the two corner points into a top-left origin and a size, so the drag may
            // go in any direction. For example, sp (50,40) and ep (10,100) give origin (10,40),
            // width 40 and height 60.
            var min_x = Math.Min(sp.X, ep.X);
            var min_y = Math.Min(sp.Y, ep.Y);
            var width = Math.Abs(ep.X - sp.X);
            var height = Math.Abs(ep.Y - sp.Y);
            // A zero-width or zero-height drag, such as a plain click, falls back to capturing the
            // whole source surface from its origin.
            if (width == 0 || height == 0) {
                min_x = 0;
                min_y = 0;
                width = surface.Size.Width;
                height = surface.Size.Height;
            }


            this.Width = width;
            this.Height = height;
            // Each new capture starts at 100 percent, which sets Scale to 1.0.
            this.ScaleValue = 100;


            this._Surface = new DIBSelectionSurface();
            // The screen device context is only needed while Create runs and is released straight
            // after.
            var hdc = Renrano.Win32.USER32.GetDC(System.IntPtr.Zero);
            this._Surface.Create(hdc);
            Renrano.Win32.USER32.ReleaseDC(System.IntPtr.Zero, hdc);
            this._Surface.IsWorldScreen = false;
            this._Surface.ReSize(width, height);

            // Reads the source at the offset origin and writes to the new surface starting at
            // (0,0).
            for (int i = 0; i < width; i++) {
                for (int j = 0; j < height; j++) {
                    var pixel = surface.GetPixcel(new System.Drawing.Point(i + min_x, j + min_y));
                    // Sets the high byte of every copied pixel to 0xFF.
                    pixel |= 0xff000000;
                    this._Surface.SetPixcel(new System.Drawing.Point(i , j), pixel);
                }
            }

            this.Image = this._Surface.ToBitmapSource();

        }

        public void SetDelta(int delta) {
            // Only the sign of the wheel delta counts: any non-negative value, zero included,
            // zooms in by 10 percent, and a negative one zooms out by 10.
            this.ScaleValue = (delta >= 0 ? this.ScaleValue + 10 : this.ScaleValue - 10);
        }
        void IDisposable.Dispose() {
            // Clears the field before disposing, so a repeated Dispose finds null and does nothing
            // more.
            var surface = this._Surface;
            if (surface != null) {
                this._Surface = null;
                surface.Dispose();
            }
            this.Image = null;
        }
    }
}
