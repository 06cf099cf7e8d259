/*
 * Stores an ID, an item type, a reference string, a list of layer numbers, a plated flag and a
 * Vectors value behind plain get/set properties with no checks.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    public class PadDrill
    {
        private int m_iID;
        private PCBItemType          m_type;
        private string              m_Reference;
        /// <summary>
        /// The list is handed out and taken in by reference, not copied, so edits made through the
        /// property change this object's data. It starts null until assigned, as does m_Reference.
        /// </summary>
        private List<int>           m_DrillLayer;
        private bool                m_bPlated;
        private Vectors vectors;

        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }
        public PCBItemType type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        public string Reference
        {
            get { return m_Reference; }
            set { m_Reference = value; }
        }
        public List<int> DrillLayer
        {
            get { return m_DrillLayer; }
            set { m_DrillLayer = value; }
        }
        public bool Plated
        {
            get { return m_bPlated; }
            set { m_bPlated = value; }
        }
        public Vectors Vectors
        {
            get { return vectors; }
            set { vectors = value; }
        }
    }
}
