using System;
using System.Collections.Generic;

namespace Renrano.OBLConnector
{
    /// <summary>
    /// 변수 인터페이스 데이터
    /// </summary>
    public class VariableInterfaceData
    {
        /// <summary>
        /// Starts with empty Headers and Rows, so HasData is false and ContentEquals compares two
        /// empty lists rather than nulls.
        /// </summary>
        public VariableInterfaceData()
        {
            Headers = new List<string>();
            Rows = new List<List<string>>();
        }
        
        /// <summary>
        /// 변수명 (예: SYLXSX_ITEM)
        /// </summary>
        public string VariableName { get; set; }
        
        /// <summary>
        /// 원본 파일명 (예: 수요계획.obl)
        /// </summary>
        public string SourceFileName { get; set; }
        
        /// <summary>
        /// 헤더 (컬럼명 목록)
        /// </summary>
        public List<string> Headers { get; set; }
        
        /// <summary>
        /// 행 데이터 (2차원 배열 형태)
        /// </summary>
        public List<List<string>> Rows { get; set; }
        
        /// <summary>
        /// 이행 대상 여부 (체크박스 상태)
        /// </summary>
        public bool IsTransferTarget { get; set; } = true;
        
        /// <summary>
        /// 데이터가 있는지 확인
        /// </summary>
        public bool HasData => Headers != null && Headers.Count > 0;
        
        /// <summary>
        /// 내용이 같은지 비교 (변경 감지용)
        /// </summary>
        public bool ContentEquals(VariableInterfaceData other)
        {
            // Compares every field including the transfer flag, so toggling the checkbox alone
            // counts as a change.
            if (other == null) return false;
            if (VariableName != other.VariableName) return false;
            if (SourceFileName != other.SourceFileName) return false;
            if (IsTransferTarget != other.IsTransferTarget) return false;
            
            if (!ListEquals(Headers, other.Headers)) return false;
            
            // Headers may still differ in content only if ListEquals passed, so reaching here
            // means headers match; two null row lists are then equal.
            if (Rows == null && other.Rows == null) return true;
            if (Rows == null || other.Rows == null) return false;
            // Rows are compared in order, so the same rows reordered count as different.
            if (Rows.Count != other.Rows.Count) return false;
            
            for (int i = 0; i < Rows.Count; i++)
            {
                if (!ListEquals(Rows[i], other.Rows[i])) return false;
            }
            
            return true;
        }
        
        private static bool ListEquals(List<string> a, List<string> b)
        {
            // Null and empty are not equal: a null list against an empty one returns false.
            if (a == null && b == null) return true;
            if (a == null || b == null) return false;
            return System.Linq.Enumerable.SequenceEqual(a, b);
        }
    }
}
