/*
 * Describes one rule-check error through its document core, error type, index and points, and
 * answers queries on them. IsError and IsNoReport both compare the value returned by GetErrorType.
 * GetSheet and GetAddress return an empty string when no core is set. SetIndex is the only member
 * here that assigns a field.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Linq;

namespace Renrano.Data
{
#nullable enable
    public class AbstractErrorConfig : IRuleCheckErrorConfig
    {
        protected IDataCoreInfo _core;
        protected ErrorType _error_type;
        protected int _index;
        protected PointL[] _points;
        public bool IsError()
        {
            return GetErrorType() == ErrorType.Error;
        }

        public bool IsNoReport()
        {
            return GetErrorType() == ErrorType.NoReport;
        }

        public AbstractErrorConfig() 
        {
        }

        public ErrorType GetErrorType()
        {
            return _error_type;
        }

        public int GetIndex()
        {
            return _index;
        }

        public string GetSheet()
        {
            if(_core != null)
            {
                return _core.DocumentName;
            }

            return string.Empty;
        }

        public string GetAddress()
        {
            string str_result = string.Empty;
            if(_core == null)
            {
                return str_result;
            }

            int count = _points.Count();
            // With no points there is no position to look up, so the address is empty.
            if (count <= 0)
            {
                return str_result;
            }

            // Only the first and last points feed the address; any points between them are
            // ignored.
            PointL first_pt = _points.First();
            PointL last_pt = _points.Last();
            Frame frame = _core.DataManager.Objects.Frame;
            // Without a usable frame the result is empty, not null.
            if (frame == null || frame.IsEmpty)
            {
                return str_result;
            }

            return frame.GetFrameReference(first_pt.X.Center(last_pt.X), first_pt.Y.Center(last_pt.Y));
        }

        public PointL[] GetPoints()
        {
            return _points;
        }

        public void SetIndex(int index)
        {
            _index = index;
        }
    }
}
