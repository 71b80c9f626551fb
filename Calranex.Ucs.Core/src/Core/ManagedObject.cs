/*
 * Base for UCS managed objects that records which of its own properties have been assigned since
 * the last MarkClean, using one bit per property in dirtyMask0, and combines that with the state
 * of its children. Each setter sets its bit before storing the value. IsDirty is true if any bit
 * is set or any child is dirty, and MarkClean clears the mask and recurses into the children. Rn
 * falls back to the last segment of Dn when it has not been set.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Generic Base class for UCS managed objects.
    /// </summary>
    public class ManagedObject : UcsBase
    {
        
        //FLD_MASK0 INDICATES THE PROPERTY MODIFIED FLAG
        protected const uint FLD_MASK0_DN = 0x00000001;
        protected const uint FLD_MASK0_RN = 0x00000002;
        protected const uint FLD_MASK0_STATUS = 0x00000004;

        protected const uint FLD_MASK0_XTRAPROPERTY = 0x00000008;

        public const string CONST_STATUS_CREATED = "created";

        protected string dn;
        protected string rn;
        protected string status;

        protected Dictionary<string, string> xtraProperty = new Dictionary<string, string>();

        /// <summary>
        /// Bits are only ever added by setters, and assigning the same value again still marks that
        /// property dirty.
        /// </summary>
        protected UInt32 dirtyMask0;

        public void AddManagedObject(ManagedObject mo)
        {
            // Appends to the inherited child list with no check, so adding the same object twice
            // keeps two entries.
            child.Add(mo);
        }
        
        public override void MarkClean()
        {
            dirtyMask0 = 0;
            childMarkClean();
        }

        public override bool IsDirty()
        {
            return dirtyMask0 != 0 || childIsDirty();
        }

        public virtual string Dn
        {
            get { return dn; }
            set { dirtyMask0 |= FLD_MASK0_DN; dn = value; }
        }

        public virtual string Rn
        {
            get
            {
                if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
                {
                    // The greedy pattern removes everything up to the last slash, so dn
                    // "sys/rack-unit-1" yields "rack-unit-1"; a dn with no slash is returned
                    // unchanged.
                    return Regex.Replace(dn, @"^.*/", "");
                }
                return rn ;
            }
            set { dirtyMask0 |= FLD_MASK0_RN; rn = value; }
        }

        public virtual string Status
        {
            get { return status; }
            set { dirtyMask0 |= FLD_MASK0_STATUS; status = value; }
        }

        //Dictionary to hold properties not part of the Mo.
        public virtual Dictionary<string, string> XtraProperty
        {
            // Adding or changing entries in the returned dictionary does not set
            // FLD_MASK0_XTRAPROPERTY; only replacing the whole dictionary does.
            get { return xtraProperty; }
            set { dirtyMask0 |= FLD_MASK0_XTRAPROPERTY; xtraProperty = value; }
        }

        /// <summary>
        /// Returns the UCS name that this object belongs to.
        /// </summary>
        protected internal string Ucs
        {
            get
            {
                BaseHandle h = GetHandle();
                // With no handle assigned through SetHandle, the object has no UCS name and null
                // is returned.
                if (h == null)
                    return null;
                return h.GetName();
            }
        }
    }
}
