/*
 * Placeholder IProjectIO used when CPM is off. Setup returns itself, Stop does nothing and IsValid
 * is false. Project recognises it by type and keeps UseCpmIO false.
 */
using Interface = Renrano.Data.Interface;
using LM = System.Renrano_;

using CPM = Renrano.Soap.CPM;
using Renrano.Data.Extension;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;

namespace Renrano.Data.IO
{
    public class ProjectEmptyIO : Interface.IProjectIO
    {
        public Interface.IProjectIO Setup()
        {
            return this;
        }
        public void Stop()
        {
        }
        public bool IsValid => false;
    }
}
