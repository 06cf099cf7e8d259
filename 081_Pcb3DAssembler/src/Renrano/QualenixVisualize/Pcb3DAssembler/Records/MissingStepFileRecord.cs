/*
 * Collects two lists of missing-file records, one for component bodies and one for board bodies,
 * and keeps both properties non-null: the parameterless constructor uses empty arrays, and the
 * other replaces a null argument with an empty array.
 */
using System;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Records
{
    public class MissingStepFileRecord
    {
        private MissingComponent3dBodyFileRecord[] missingComponent3dBodyFileRecords;
        private MissingPcb3dBodyFileRecord[] missingPcb3dBodyFileRecords;
        public MissingStepFileRecord()
        {
            MissingComponent3dBodyFileRecords = Array.Empty<MissingComponent3dBodyFileRecord>();
            MissingPcb3dBodyFileRecords = Array.Empty<MissingPcb3dBodyFileRecord>();
        }
        public MissingStepFileRecord(MissingComponent3dBodyFileRecord[] missing_component_3d_body_file_records, MissingPcb3dBodyFileRecord[] missing_pcb_3d_body_file_records)
        {
            // A non-null argument array is kept by reference, so a caller that changes it later
            // changes this record's contents.
            MissingComponent3dBodyFileRecords = missing_component_3d_body_file_records ?? Array.Empty<MissingComponent3dBodyFileRecord>();
            MissingPcb3dBodyFileRecords = missing_pcb_3d_body_file_records ?? Array.Empty<MissingPcb3dBodyFileRecord>();
        }
        public MissingComponent3dBodyFileRecord[] MissingComponent3dBodyFileRecords
        {
            get
            {
                return missingComponent3dBodyFileRecords;
            }
            // Private setters leave the constructors as the only place where either array is
            // replaced.
            private set
            {
                missingComponent3dBodyFileRecords = value;
            }
        }
        public MissingPcb3dBodyFileRecord[] MissingPcb3dBodyFileRecords
        {
            get
            {
                return missingPcb3dBodyFileRecords;
            }
            private set
            {
                missingPcb3dBodyFileRecords = value;
            }
        }
    }
}
