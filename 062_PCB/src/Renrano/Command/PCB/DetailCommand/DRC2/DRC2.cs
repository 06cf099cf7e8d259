/*
 * Base class for a design-rule check. It keeps the PCB data core passed to its constructor, and
 * its virtual Check reports success unless a subclass overrides it. GetViolations yields no
 * errors.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DRC2
    {
        protected IPCBDataCore _window;
        protected DesignRule _dr_collection;
        protected DRErrorCollection _dr_error_collection;
        public DRC2(IPCBDataCore window)
        {
            _window = window;
        }

        public virtual bool Check() => true;

        public IEnumerable<DRError> GetViolations()
        {
            yield break;
        }
    }
}
