/*
 * Holds the design-rule errors found during a check in a list and exposes them for enumeration,
 * message text and debug logging. Errors are appended through either Add overload, and the second
 * overload builds the DRError from a message and up to two data objects. GetErrorMessage and
 * IsLimit read the same count, so once the list passes ten entries the text becomes a single limit
 * message.
 */
using Renrano.Data.PCB;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DRErrorCollection : IEnumerable<DRError> 
    {
        private List<DRError> _error_list;

        public DRErrorCollection()
        {
            _error_list = new List<DRError>();
        }

        public DRErrorCollection(IEnumerable<DRError> erros)
        {
            // Copies the given errors into a new list, so later changes to the source sequence do
            // not reach this collection. A null sequence throws ArgumentNullException.
            _error_list = new List<DRError>(erros);
        }

        /// <summary>
        /// エラーが限界に達していたら
        /// </summary>
        public bool IsLimit()
        {
            // The test is strictly greater than ten, so ten errors is not the limit and eleven is.
            return _error_list.Count > 10;
        }

        public List<DRError> GetErrors()
        {
            // Returns the backing list itself, so a caller that adds or removes items changes this
            // collection.
            return _error_list;
        }

        public string GetErrorMessage()
        {

            if (IsLimit())
            {
                return LM.GetResource("ErrorMessageLimit");
            }

            // Puts each error's ToString on its own line, and an empty list yields an empty
            // string.
            return string.Join("\n",_error_list.Select(p => p.ToString()).ToArray());
        }


        public void Clear()
        {
            _error_list.Clear();
        }

        public void Add(DRError message)
        {
            _error_list.Add(message);
        }

        public void Add(string message, AbstractData obj = null, AbstractData hit_obj = null)
        {
            _error_list.Add(new DRError(message, obj, hit_obj));
        }

        public bool Any()
        {
            return _error_list.Any();
        }

        public IEnumerator<DRError> GetEnumerator()
        {
            return _error_list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void DumpError()
        {
            Utility.Debug.Logger.Default.Out("DRError");
            foreach (var er in _error_list.Select(p => p.ToDebugString()))
            {
                Utility.Debug.Logger.Default.Out($"  {er}");
            }
        }
    }
}
