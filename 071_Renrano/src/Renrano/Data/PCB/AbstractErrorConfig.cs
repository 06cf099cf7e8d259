/*
 * Holds a rule-check error's type, index, layers and points behind the IRuleCheckErrorConfig
 * getters; the fields are protected so derived classes fill them, and only the index has a public
 * setter.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public class AbstractErrorConfig : IRuleCheckErrorConfig
    {
        protected ErrorType _error_type;
        protected int _index;
        protected int[] _layers;
        protected PointL[] _points;

        public bool IsError()
        {
            return _error_type == ErrorType.Error;
        }

        public bool IsNoReport()
        {
            return GetErrorType() == ErrorType.NoReport;
        }

        public ErrorType GetErrorType()
        {
            return _error_type;
        }

        public int GetIndex()
        {
            return _index;
        }

        /// <summary>
        /// Hands back the stored array itself, so a caller that changes its elements changes this
        /// object's layers too.
        /// </summary>
        public int[] GetLayers()
        {
            return _layers;
        }

        public PointL[] GetPoints()
        {
            return _points;
        }

        public void SetIndex(int index)
        {
            this._index = index;
        }
    }
}
