/*
 * Holds a management database state object, whose own properties have only getters apart from the
 * protected childAction: a ulong corrupted count, a last occurrence time and sacl. LoadFromXml
 * fills the fields from attributes, keeps unknown or unparseable ones in xtraProperty, and then
 * loads child elements through ClassFactory. WriteXml writes them back, the Dirty option emitting
 * only attributes whose dirtyMask0 bit is set and Default emitting all. The rn is the fixed string
 * mgmt-db-state, so MakeRn takes no argument.
 */
namespace Calranex.Fenvezo
{    
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class MgmtMgmtDbState : FenvezoManagedObject
    {
        /// <summary>
        /// The only bit this class adds; FLD_MASK0 of 31 is it plus bits 1, 2, 4 and 8, which
        /// WriteXml uses for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;

        private const uint FLD_MASK0 = 31U;

        /// <summary>
        /// corruptedCount is a ulong, read with XmlConvert.ToUInt64 and written with
        /// XmlConvert.ToString.
        /// </summary>
        public static readonly UcsPropertyMeta CorruptedCountMeta = new UcsPropertyMeta("CorruptedCount", "corruptedCount", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// lastOccurenceTime stays a string; the pattern expects four digits, then five two-digit
        /// groups joined by dashes, a T and colons, and an optional dot with three digits.
        /// </summary>
        public static readonly UcsPropertyMeta LastOccurenceTimeMeta = new UcsPropertyMeta("LastOccurenceTime", "lastOccurenceTime", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Read, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the fixed rn mgmt-db-state, FaultInst as the only child class, and
        /// read-only as the only privilege, which AccessPrivilege repeats.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtMgmtDbState", "mgmtMgmtDbState", "mgmt-db-state", _VersionMeta.Version227b, UcsMoMeta.AccessType.Read, new string[] { "FaultInst" }, new string[] { "read-only" }, new UcsPropertyMeta[] { MgmtMgmtDbState.CorruptedCountMeta, MgmtMgmtDbState.DnMeta, MgmtMgmtDbState.LastOccurenceTimeMeta, MgmtMgmtDbState.RnMeta, MgmtMgmtDbState.SaclMeta, MgmtMgmtDbState.StatusMeta });

        /// <summary>
        /// LoadFromXml assigns these fields directly, so loading sets no dirty bit.
        /// </summary>
        private string childAction;

        private ulong corruptedCount;

        private string lastOccurenceTime;

        private string sacl;

        public static string[] AccessPrivilege = new string[] { "read-only" };

        public MgmtMgmtDbState()
        {
        }

        public override void MarkDirty()
        {
            // Sets all five bits, so the Dirty option then writes childAction, dn, rn, status and
            // the extra attributes.
            this.dirtyMask0 = 31U;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Marks bit 16 even when the value is unchanged.
                this.childAction = value;
                this.dirtyMask0 = (uint)(this.dirtyMask0 | FLD_MASK0_CHILDACTION);
            }
        }

        public ulong CorruptedCount
        {
            get
            {
                return this.corruptedCount;
            }
        }

        public string LastOccurenceTime
        {
            get
            {
                return this.lastOccurenceTime;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "mgmtMgmtDbState", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an unchanged object writes no element at all.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // corruptedCount, lastOccurenceTime and sacl have no dirty bits and are written only
            // under Default.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("corruptedCount", XmlConvert.ToString(this.corruptedCount));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1U) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("lastOccurenceTime", this.lastOccurenceTime);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2U) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4U) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8U) != 0)))
            {
                // Lowering the first letter undoes the raising done on load, restoring the
                // attribute name.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
			}
            // Children are written inside this element with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "corruptedCount":
                            // Text that is not a number from 0 to 18446744073709551615 throws, and
                            // the catch stores the raw text in xtraProperty instead.
                            this.corruptedCount = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lastOccurenceTime":
                            this.lastOccurenceTime = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with the first letter raised so WriteXml
                            // can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if ((isEmptyElement == true))
            {
                return;
            }
            // Each child element is created from its tag name, added to child and loaded with the
            // same handle; reading stops at this element's end tag.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childUcsBase);
                    childUcsBase.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // The same fixed rn as in Meta, so it takes no key value.
            return "mgmt-db-state";
        }
    }
}
