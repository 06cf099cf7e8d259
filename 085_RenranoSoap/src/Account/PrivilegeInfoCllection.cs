/*
 * Wraps the privilege entries of a PrivilegesResponse as a read-only sequence of PrivilegeInfo,
 * built once in the constructor and enumerated through the stored array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Debug;

namespace Renrano.Soap.Account
{
	public class PrivilegeInfoCllection : IEnumerable<PrivilegeInfo>
    {
        private PrivilegeInfo[] Privileges;

		public PrivilegeInfoCllection(PrivilegesResponse response)
		{
            // A null response or null Privileages list gives an empty array, so enumeration never
            // meets a null array.
            this.Privileges = response?
                .Privileages?
                .Select(a => new PrivilegeInfo(a))
                .ToArray() ?? new PrivilegeInfo[0];

            if (this._is_invalid()) Setting.Break();
        }

        public IEnumerator<PrivilegeInfo> GetEnumerator() => this.Privileges.AsEnumerable().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

        private bool _is_invalid() => this.Privileges.Where(a => a.Type == PrivilegeInfo.PrivilegeType.Invalid).Any();
    }
}
