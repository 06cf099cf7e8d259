using Renrano.Type;
using Renrano.Data.Interface;

using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Data;
using Renrano.Utility.Data.Encrypt;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.File;
using Renrano.Utility.Graphic;
using Renrano.Utility.Hierarchy;
using Renrano.Utility.String;

namespace Renrano.Data.IO {
    /// <summary>
    /// A no-op BOM IO: Setup returns itself and Stop does nothing.
    /// </summary>
    public class BomEmptyIO : IBomIO {
        public IBomIO Setup() => this;

        public void Stop() {
        }
    }
}
