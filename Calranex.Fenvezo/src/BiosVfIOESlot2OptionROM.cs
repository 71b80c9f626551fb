/*
 * Holds one BIOS setting as a managed object that round-trips through XML. LoadFromXml fills the
 * fields, plus dn, rn and status, from a reader's attributes and builds child objects. The
 * WriteXml overloads emit them again. The two setters record changes in the inherited dirtyMask0,
 * and the Dirty write option uses it to emit only changed attributes. The static constructor
 * builds the property descriptors once and gathers them into Meta.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using System.Xml.XPath;

    public class BiosVfIOESlot2OptionROM : FenvezoManagedObject
    {
        // Fields
        public static string[] AccessPrivilege;
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        private string childAction;
        /// <summary>
        /// Union of all six dirty bits, 0x01 through 0x20, set in one step by MarkDirty; WriteXml
        /// tests dn at 0x01, rn at 0x02, status at 0x04 and the extra attributes at 0x08.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// Set by the VpIOESlot2OptionROM setter; a mask holding only 0x20 makes a Dirty write emit
        /// vpIOESlot2OptionROM but not childAction, dn, rn or status.
        /// </summary>
        private const uint FLD_MASK0_VPIOESLOT2OPTIONROM = 0x20;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        private ulong propAcl;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        private string supportedByDefault;
        public const string VP_IOESLOT2_OPTION_ROM_DISABLED = "disabled";
        public const string VP_IOESLOT2_OPTION_ROM_ENABLED = "enabled";
        public const string VP_IOESLOT2_OPTION_ROM_LEGACY_ONLY = "legacy-only";
        public const string VP_IOESLOT2_OPTION_ROM_PLATFORM_DEFAULT = "platform-default";
        public const string VP_IOESLOT2_OPTION_ROM_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_IOESLOT2_OPTION_ROM_UEFI_ONLY = "uefi-only";
        public static readonly UcsPropertyMeta VpIOESlot2OptionROMMeta;
        private string vpIOESlot2OptionROM;

        // Methods
        static BiosVfIOESlot2OptionROM()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The sacl pattern takes a comma-separated list of up to five of none, del, mod,
            // addchild and cascade, such as "del,mod"; the status pattern below allows up to four
            // of its words.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] strArray = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, strArray, new string[] { "0-4294967295" });
            // These strings match the VP_IOESLOT2_OPTION_ROM constants; the setter itself does not
            // check a value against them.
            string[] strArray2 = new string[] { "disabled", "enabled", "legacy-only", "platform-default", "platform-recommended", "uefi-only" };
            VpIOESlot2OptionROMMeta = new UcsPropertyMeta("VpIOESlot2OptionROM", "vpIOESlot2OptionROM", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, strArray2, new string[] { "0-4294967295" });
            // Meta carries the rn "IOESlot2-OptionROM", the same string MakeRn returns, and a
            // privilege list equal to AccessPrivilege.
            Meta = new UcsMoMeta("BiosVfIOESlot2OptionROM", "biosVfIOESlot2OptionROM", "IOESlot2-OptionROM", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIOESlot2OptionROMMeta });
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public BiosVfIOESlot2OptionROM()
        {
        }

        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false; without this copy a self-closing element would fall into the Read
            // loop and consume the parent's nodes.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "propAcl":
                            // A non-numeric or overflowing propAcl throws here; the catch then
                            // keeps the raw text in xtraProperty and leaves propAcl unchanged.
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

                        case "vpIOESlot2OptionROM":
                            this.vpIOESlot2OptionROM = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with the first letter upper-cased, and
                            // WriteXml lowers it again to send them back.
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Absorbing the failure lets the remaining attributes of the element still
                    // load.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Each child element loads its own subtree, so the first EndElement seen here is this
            // element's closing tag, as long as each child reads through its own end tag the way
            // this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    string name = r.Name;
                    // The child is added before it loads, so it stays in the list even if its
                    // LoadFromXml throws.
                    UcsBase item = ClassFactory.CreateObject(name);
                    base.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        public override void MarkDirty()
        {
            // After this, a Dirty write emits the same bit-guarded attributes as any other option.
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string MakeRn()
        {
            return "IOESlot2-OptionROM";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfIOESlot2OptionROM", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, not even its start tag or children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than Dirty writes the attribute; Dirty writes it only when its bit
            // is set.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault have no dirty bits, so only a full All write
            // emits them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
            {
                w.WriteAttributeString("vpIOESlot2OptionROM", this.vpIOESlot2OptionROM);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
            {
                foreach (string str in base.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Properties
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set whatever the value, even one equal to the old, so the next Dirty
                // write includes childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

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

        public string VpIOESlot2OptionROM
        {
            get
            {
                return this.vpIOESlot2OptionROM;
            }
            set
            {
                // Within this class, only this setter and MarkDirty set bit 0x20.
                this.dirtyMask0 |= FLD_MASK0_VPIOESLOT2OPTIONROM;
                this.vpIOESlot2OptionROM = value;
            }
        }
    }
}
