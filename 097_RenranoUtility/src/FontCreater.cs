/*
 * Gives one lazily created instance that builds a FontFamily from a name, falling back to one
 * fixed family when that throws, for example when no font of that name is installed.
 */
using System.Drawing;

namespace Renrano.Utility {
    public class FontCreater {
        private static FontCreater instance;

        private FontCreater() {
        }

        /// <summary>
        /// インスタンスを取得
        /// </summary>
        public static FontCreater Instance {
            get {
                if ( instance == null ) {
                    instance = new FontCreater();
                }
                return instance;
            }
        }

        public FontFamily CreateFontFamily(string fontName) {
            try {
                return new FontFamily(fontName);
            } catch (System.Exception) {
                return new FontFamily("メイリオ");
            }
        }
    }
}
