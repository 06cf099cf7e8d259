/*
 * Mutable protection status of a file: a flag and a timestamp, both taken from the only
 * constructor.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmFileProtectionState : ICpmFileProtectionState
    {
        public bool IsProtection { get; set; }
        public DateTime ProtectionAt { get; set; }

        public CpmFileProtectionState(bool is_protection, DateTime protection_at)
        {
            IsProtection = is_protection;
            ProtectionAt = protection_at;
        }
    }
}
