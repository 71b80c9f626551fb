/*
 * Parses a version string in one of several parenthesised or dotted forms into numeric major,
 * minor, mr, patch and subPatch fields, and orders versions by those numbers. The constructor
 * tries six patterns in turn and fills the fields from the first one that matches. A null or empty
 * string, or one that matches no pattern, leaves every number at zero. The comparison operators,
 * Equals and the IComparable implementation all go through one CompareTo, which compares the
 * numeric fields and ignores the original text. That text is kept only for Version and ToString.
 */
using System;
using System.Text.RegularExpressions;

namespace Calranex.Ucs.Core
{
    public class UcsVersion : IComparable
    {
        /// <summary>
        /// Every numeric part starts at zero, so any part a matched pattern lacks compares as zero.
        /// </summary>
        private uint major = 0;
        private uint minor = 0;
        private uint mr = 0;
        private uint patch = 0;
        private uint subPatch = 0;
        private string version = "";

        public UcsVersion(string version)
        {

            // Null is stored as the empty string, so Version and ToString never return null.
            if (string.IsNullOrEmpty(version))
            {
                this.version = string.Empty;
                return;
            }
            this.version = version;

            // The patterns are tried in the order below; the first accepts a numeric patch of one
            // to five digits, e.g. "4.1(2.5)".
            Regex fullRegex = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))\.(?<patch>(([0-9])|([1-9][0-9]{0,4})))\)$");
            Regex fullAlphaRegex = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))(?<patch>[a-z])\)$");
            Regex fullAlphaRegexWithSubPatch = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))(?<patch>[a-z]{0,1})\)(?<subpatch>[0-9])$");
            Regex alphaRegex = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))\)$");
            Regex alphaRegex2 = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,1})))\((?<mr>(([0-9])|([1-9][0-9]{0,2})))\.(?<patch>([1-9][0-9]+))\)$");
            Regex regexTest = new Regex(@"^(?<major>[1-9][0-9]{0,2})\.(?<minor>(([0-9])|([1-9][0-9]{0,2})))\.(?<mr>(([0-9])|([1-9][0-9]{0,2})))(?<patch>[a-z]{0,1})$");
            Match match = fullRegex.Match(version);

            if (match.Success)
            {
                major = Convert.ToUInt32(match.Groups["major"].Value);
                minor = Convert.ToUInt32(match.Groups["minor"].Value);
                // The dotted-patch form stores mr one higher. So "4.1(2.5)" gives mr 3 and patch
                // 5, and it compares above "4.1(2a)", which gives mr 2 and patch 0.
                mr = Convert.ToUInt32(match.Groups["mr"].Value) + 1;
                patch = Convert.ToUInt32(match.Groups["patch"].Value);
            }
            else
            {
                match = fullAlphaRegex.Match(version);
                if (match.Success)
                {
                    major = Convert.ToUInt32(match.Groups["major"].Value);
                    minor = Convert.ToUInt32(match.Groups["minor"].Value);
                    mr = Convert.ToUInt32(match.Groups["mr"].Value);
                    // A letter patch becomes its offset from 'a': 'a' gives 0 and 'c' gives 2. As
                    // a result, "4.1(2a)" and "4.1(2)" parse to the same numbers.
                    patch = ((uint)match.Groups["patch"].Value[0]) - ((uint)'a');
                }
                else if ((match = fullAlphaRegexWithSubPatch.Match(version)).Success)
                {

                    major = Convert.ToUInt32(match.Groups["major"].Value);
                    minor = Convert.ToUInt32(match.Groups["minor"].Value);
                    mr = Convert.ToUInt32(match.Groups["mr"].Value);
                    if (!string.IsNullOrEmpty(match.Groups["patch"].Value))
                    {
                        patch = ((uint)match.Groups["patch"].Value[0]) - ((uint)'a');
                    }
                    subPatch = Convert.ToUInt32(match.Groups["subpatch"].Value);
                }
                else
                {
                    // A parenthesised mr with no patch, e.g. "4.1(2)", leaves patch at zero.
                    match = alphaRegex.Match(version);
                    if (match.Success)
                    {
                        major = Convert.ToUInt32(match.Groups["major"].Value);
                        minor = Convert.ToUInt32(match.Groups["minor"].Value);
                        mr = Convert.ToUInt32(match.Groups["mr"].Value);
                    }
                    else
                    {
                        match = alphaRegex2.Match(version);
                        if (match.Success)
                        {
                            major = Convert.ToUInt32(match.Groups["major"].Value);
                            minor = Convert.ToUInt32(match.Groups["minor"].Value);
                            mr = Convert.ToUInt32(match.Groups["mr"].Value) + 1;
                            // This branch is reached for a numeric patch of six or more digits,
                            // which the first pattern rejects. Only the first nine digits are kept
                            // so the value always fits a uint; e.g. "1.0(2.1234567890)" gives mr 3
                            // and patch 123456789.
                            patch = Convert.ToUInt32(match.Groups["patch"].Value.Substring(0, match.Groups["patch"].Value.Length > 9 ? 9 : match.Groups["patch"].Value.Length));
                        }
                        else
                        {
                            // The last pattern is fully dotted with an optional trailing letter:
                            // "4.1.2b" gives mr 2 and patch 1. Unlike the other forms, it lets
                            // minor have three digits.
                            match = regexTest.Match(version);
                            if (match.Success)
                            {
                                major = Convert.ToUInt32(match.Groups["major"].Value);
                                minor = Convert.ToUInt32(match.Groups["minor"].Value);
                                mr = Convert.ToUInt32(match.Groups["mr"].Value);
                                if (!string.IsNullOrEmpty(match.Groups["patch"].Value))
                                {
                                    patch = ((uint)match.Groups["patch"].Value[0]) - ((uint)'a');
                                }
                            }
                        }
                    }
                }
            }

        }

        public uint Major
        {
            get { return major; }
        }

        public uint Minor
        {
            get { return minor; }
        }

        public uint MR
        {
            get { return mr; }
        }

        public uint Patch
        {
            get { return patch; }
        }

        public string Version
        {
            get { return version; }
        }
        #region IComparable Members

        public override string ToString()
        {
            return version;
        }

        /// <summary>
        /// Compares major, minor, mr, patch, then subPatch, and returns the difference of the first
        /// pair that differs. Under default unchecked arithmetic, the uint difference wraps and the
        /// int cast restores the sign, so 2 minus 3 becomes -1. Any argument that is not a
        /// UcsVersion, including null, sorts this instance above it.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            UcsVersion emp2 = obj as UcsVersion;
            if (emp2 == null)
            {
                return 1;
            }
            if (this.major != emp2.major)
                return (int)(this.major - emp2.major);
            if (this.minor != emp2.minor)
                return (int)(this.minor - emp2.minor);
            if (this.mr != emp2.mr)
                return (int)(this.mr - emp2.mr);
            if (this.patch != emp2.patch)
                return (int)(this.patch - emp2.patch);
            return (int)(this.subPatch - emp2.subPatch);
        }

        #endregion

        /// <summary>
        /// The relational operators cast the left operand to IComparable and use only the sign of
        /// CompareTo.
        /// </summary>
        public static bool operator <(UcsVersion version1, UcsVersion version2)
        {
            IComparable iEmp1 = version1;
            return iEmp1.CompareTo(version2) < 0;
        }

        public static bool operator >(UcsVersion emp1, UcsVersion emp2)
        {
            IComparable iEmp1 = emp1;
            return iEmp1.CompareTo(emp2) > 0;
        }

        public static bool operator <=(UcsVersion emp1, UcsVersion emp2)
        {
            IComparable iEmp1 = emp1;
            return iEmp1.CompareTo(emp2) <= 0;
        }

        public static bool operator >=(UcsVersion emp1, UcsVersion emp2)
        {
            IComparable iEmp1 = emp1;
            return iEmp1.CompareTo(emp2) >= 0;
        }

        /// <summary>
        /// The same instance or two nulls are equal, and exactly one null is unequal. Otherwise
        /// equality is decided by the numeric fields alone, not by the text.
        /// </summary>
        public static bool operator ==(UcsVersion emp1, UcsVersion emp2)
        {
            if (Object.ReferenceEquals(emp1, emp2))
                return true;

            if (((object)emp1 == null) || ((object)emp2 == null))
                return false;

            IComparable iEmp1 = emp1;
            return iEmp1.CompareTo(emp2) == 0;
        }

        public static bool operator !=(UcsVersion emp1, UcsVersion emp2)
        {
            return !(emp1 == emp2);

        }

        /// <summary>
        /// Delegates to ==, so strings written differently that parse to the same numbers are
        /// equal. For example, "4.1(2)" and "4.1.2" both give mr 2 and patch 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj is UcsVersion == false)
                return false;
            return this == (UcsVersion)obj;
        }

    }
}
