/*
 * Holds the data for one banner in settable properties: key, image brush, link, caption text and a
 * view index.
 */
using System.Windows.Media;

namespace Renrano.UserControlLibrary
{
    public class BunnerView
    {
        public BunnerView() { }

        #region
        public string Key { get; set; }
        public ImageBrush Image { get; set; }
        public string Link { get; set; }
        public string Text { get; set; }
        public int viewindex { get; set; }
        #endregion
    }
}
