/*
 * Snap source whose objects come from a delegate the caller supplies, set once at construction.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data
{
    public class LambdaCustomSnap : AbstractSchCustomSnap
    {
        private Func<IEnumerable<AbstractData>> _func;

        /// <summary>
        /// The delegate is invoked on every read.
        /// </summary>
        protected override IEnumerable<AbstractData> Obejcts => this._func();

        public LambdaCustomSnap(Interface.IDataCoreInfo window, Func<IEnumerable<AbstractData>> func) : base(window)
        {
            this._func = func;
            this.Reload();
        }
    }
}
