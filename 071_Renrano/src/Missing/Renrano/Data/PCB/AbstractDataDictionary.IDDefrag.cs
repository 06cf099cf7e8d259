using System;
using Renrano.Utility.CSharp;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// The section inside which many objects are added at once (the main frame opens a footprint's inner objects
        /// this way). Objects keep the IDs they are added with: a dictionary of this version numbers its objects on
        /// Add and has no reorganisation step, so leaving the section changes nothing.
        /// </summary>
        public IDisposable CreateSection_IDDefrag() => new CallbackSection(() => { });
    }
}
