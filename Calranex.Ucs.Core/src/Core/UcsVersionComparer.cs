using System;
using System.Collections.Generic;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Class used to compare the Ucs version string to sort Mo.
    /// </summary>
	public class UcsVersionComparer
	:
    IComparer<string>
    {
        public int Compare(
            string  x,
            string  y)
        {
            // Both strings are parsed as UcsVersion, so ordering follows version comparison rather
            // than plain text order.
            return ((IComparable)(new UcsVersion(x))).CompareTo(new UcsVersion(y));
        }
    }
}
