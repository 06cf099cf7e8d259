/*
 * An IBomIO that does nothing: Setup returns this instance and Stop has no effect.
 */
using Renrano.Type;
using Renrano.Data.Interface;

using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO {
    public class BomEmptyIO : IBomIO {
        public IBomIO Setup() => this;

        public void Stop() {
        }
    }
}
