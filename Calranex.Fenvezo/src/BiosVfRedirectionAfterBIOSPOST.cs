/*
 * Represents one BIOS setting object with the fixed relative name "Redirection-After-BIOS-POST",
 * and moves its state between XML attributes and typed fields. LoadFromXml fills the fields
 * straight from attributes and builds child objects through ClassFactory. WriteXml writes the
 * fields back, either all of them or, in Dirty mode, only those whose bit is set in dirtyMask0.
 * Loading assigns fields directly, so freshly loaded values show up in a Dirty write only after a
 * setter or MarkDirty runs.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosVfRedirectionAfterBIOSPOST : FenvezoManagedObject 
    {
        /// <summary>
        /// The Dn and Rn metas bound their string length to 0 through 256, and both are read-only;
        /// this class offers no setter for either.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(System.UInt64), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// A sacl value is up to four comma-terminated tokens followed by at most one more, each
        /// from none, del, mod, addchild and cascade; for example "del,mod,cascade" fits.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status uses the same token pattern with up to three comma-terminated tokens from
        /// removed, created, modified and deleted, plus an optional final token.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public const string SUPPORTED_BY_DEFAULT_NO = "no";

        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// The allowed values mirror the two SUPPORTED_BY_DEFAULT constants, and the property is
        /// read-only.
        /// </summary>
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"no", @"yes", }, new string[]{"0-4294967295"});

        public const string VP_REDIRECTION_AFTER_POST_ALWAYS_ENABLE = "always-enable";

        public const string VP_REDIRECTION_AFTER_POST_BOOTLOADER = "bootloader";

        public const string VP_REDIRECTION_AFTER_POST_PLATFORM_DEFAULT = "platform-default";

        public const string VP_REDIRECTION_AFTER_POST_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// The allowed values are the four VP_REDIRECTION_AFTER_POST constants; this is the only
        /// enumerated property here marked ReadWrite.
        /// </summary>
        public static readonly UcsPropertyMeta VpRedirectionAfterPOSTMeta = new UcsPropertyMeta("VpRedirectionAfterPOST", "vpRedirectionAfterPOST", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{@"always-enable", @"bootloader", @"platform-default", @"platform-recommended", }, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the fixed rn
        /// returned by MakeRn, the privilege list and all seven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfRedirectionAfterBIOSPOST", "biosVfRedirectionAfterBIOSPOST", "Redirection-After-BIOS-POST", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpRedirectionAfterPOSTMeta });

        /// <summary>
        /// WriteXml reads dirtyMask0 bits as follows: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
        /// attributes, 0x10 childAction and 0x20 vpRedirectionAfterPOST; FLD_MASK0 (0x3F) is all
        /// six OR-ed together.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;

        private const uint FLD_MASK0_VPREDIRECTIONAFTERPOST = 0x20U;

        private const uint FLD_MASK0 = 0x3FU;

        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so the next Dirty write emits every
        /// bit-gated attribute; propAcl, sacl and supportedByDefault still appear only in All mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string supportedByDefault;

        private string vpRedirectionAfterPOST;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // OR-ing keeps bits that earlier setters set; assigning the same value again still
                // marks the field dirty.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have getters only; among the shown code, only
        /// LoadFromXml gives them values.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        public string VpRedirectionAfterPOST
        {
            get
            {
                return vpRedirectionAfterPOST;
            }

            set
            {
                // No check against the VP_ constants happens here; any string is stored and later
                // written as-is. Example: setting "bootloader" on a freshly loaded object sets
                // mask 0x20, so a Dirty write emits only this attribute, provided IsDirty reports
                // the object as dirty.
                dirtyMask0 |= FLD_MASK0_VPREDIRECTIONAFTERPOST;
                vpRedirectionAfterPOST = value;
            }
        }

        /// <summary>
        /// Appends without checking type or duplicates; childWriteXml later writes each child
        /// inside this element.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfRedirectionAfterBIOSPOST", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault carry no dirty bit, so they appear only with
            // WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPREDIRECTIONAFTERPOST) != 0)
            {
                w.WriteAttributeString("vpRedirectionAfterPOST", this.vpRedirectionAfterPOST);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Lowercasing the first character undoes the FirstCharUpper in LoadFromXml; an
                    // unknown attribute "fooBar" is kept under the key "FooBar" and written back
                    // as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving onto the attributes, because the reader reports
            // IsEmptyElement as false on attribute nodes.
            System.Boolean empty = r.IsEmptyElement;
            // The handle is set first, and the same handle is passed to every child built below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Assigning the field rather than the property keeps loading from
                            // setting dirty bits.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // Non-numeric text, or a value above the ulong maximum, throws here;
                            // the catch below then keeps the raw text in xtraProperty under
                            // "PropAcl".
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpRedirectionAfterPOST":
                            this.vpRedirectionAfterPOST = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }

            // Reads until the first EndElement. Each child's LoadFromXml consumes its own subtree,
            // so that end tag belongs to this element; text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child_1 = ClassFactory.CreateObject(r.Name);
                    // The child is attached before it loads, so it stays in the list even if its
                    // own load throws.
                    this.child.Add(child_1);
                    child_1.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Always returns the same string as the rn in Meta, so only one such object sits under
            // a given parent.
            string dn = "Redirection-After-BIOS-POST";
            return dn;
        }

        public BiosVfRedirectionAfterBIOSPOST() :
                base()
        {
        }

        /// <summary>
        /// Repeats the privilege list held in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
    }
}
