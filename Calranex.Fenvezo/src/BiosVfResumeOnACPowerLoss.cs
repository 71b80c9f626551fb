/*
 * Represents one BIOS setting object with the fixed relative name "Resume-on-AC-power-loss", and
 * moves its state between XML attributes and typed fields. LoadFromXml reads attributes into
 * fields and builds nested objects through ClassFactory. WriteXml emits either every attribute or,
 * in Dirty mode, only those whose dirtyMask0 bit is set. Only the ChildAction and
 * VpResumeOnACPowerLoss setters and MarkDirty set bits, so loaded values stay out of Dirty writes
 * until one of them runs.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosVfResumeOnACPowerLoss : FenvezoManagedObject 
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault carry a later version tag (302a) than Dn, Rn,
        /// Status and the setting itself (111j).
        /// </summary>
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(System.UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts up to four comma-terminated tokens from none, del, mod, addchild and cascade,
        /// then at most one more token; "mod,addchild" fits.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status uses the same token pattern with removed, created, modified and deleted, allowing
        /// up to three comma-terminated tokens and an optional final one.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public const string SUPPORTED_BY_DEFAULT_NO = "no";

        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"no", @"yes", }, new string[]{"0-4294967295"});

        public const string VP_RESUME_ON_ACPOWER_LOSS_LAST_STATE = "last-state";

        public const string VP_RESUME_ON_ACPOWER_LOSS_PLATFORM_DEFAULT = "platform-default";

        public const string VP_RESUME_ON_ACPOWER_LOSS_PLATFORM_RECOMMENDED = "platform-recommended";

        public const string VP_RESUME_ON_ACPOWER_LOSS_RESET = "reset";

        public const string VP_RESUME_ON_ACPOWER_LOSS_STAY_OFF = "stay-off";

        /// <summary>
        /// The allowed values are the five VP_RESUME_ON_ACPOWER_LOSS constants, and the property is
        /// read-write.
        /// </summary>
        public static readonly UcsPropertyMeta VpResumeOnACPowerLossMeta = new UcsPropertyMeta("VpResumeOnACPowerLoss", "vpResumeOnACPowerLoss", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{@"last-state", @"platform-default", @"platform-recommended", @"reset", @"stay-off", }, new string[]{"0-4294967295"});

        /// <summary>
        /// The element name matches the one WriteXml uses, and the rn matches MakeRn; the property
        /// list holds all seven metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfResumeOnACPowerLoss", "biosVfResumeOnACPowerLoss", "Resume-on-AC-power-loss", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpResumeOnACPowerLossMeta });

        /// <summary>
        /// Dirty bits as WriteXml tests them are 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
        /// attributes, 0x10 childAction and 0x20 vpResumeOnACPowerLoss; 0x3F covers all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;

        private const uint FLD_MASK0_VPRESUMEONACPOWERLOSS = 0x20U;

        private const uint FLD_MASK0 = 0x3FU;

        public override void MarkDirty()
        {
            // Replaces the whole mask, so every bit-gated attribute is written on the next Dirty
            // pass.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string supportedByDefault;

        private string vpResumeOnACPowerLoss;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // The mask only gains bits here; nothing in this class clears them.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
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

        public string VpResumeOnACPowerLoss
        {
            get
            {
                return vpResumeOnACPowerLoss;
            }

            set
            {
                // Stores any string without checking the VP_ constants. Example: setting
                // "stay-off" sets bit 0x20, and a Dirty write of an otherwise clean object then
                // emits only vpResumeOnACPowerLoss, if IsDirty agrees that the object is dirty.
                dirtyMask0 |= FLD_MASK0_VPRESUMEONACPOWERLOSS;
                vpResumeOnACPowerLoss = value;
            }
        }

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // Adds the object as-is; childWriteXml writes it inside this element after the
            // attributes.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfResumeOnACPowerLoss", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object produces no output in Dirty mode, not even its start tag.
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
            // Fields that have no dirty bit are written only in All mode, never in a Dirty pass.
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPRESUMEONACPOWERLOSS) != 0)
            {
                w.WriteAttributeString("vpResumeOnACPowerLoss", this.vpResumeOnACPowerLoss);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Restores the lowercase first letter that LoadFromXml uppercased, so an
                    // unknown attribute round-trips under its original name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attribute navigation, since IsEmptyElement is false while the reader
            // sits on an attribute.
            System.Boolean empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Direct field writes keep a load from marking anything dirty.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // A parse failure here, from bad format or overflow, falls to the
                            // catch, which stores the raw text in xtraProperty as "PropAcl".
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
                        case "vpResumeOnACPowerLoss":
                            this.vpResumeOnACPowerLoss = r.Value;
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
            // A self-closing element has no children to read, so the method stops after the
            // attributes.
            if (empty)
            {
                return;
            }

            // Each nested element is built by name through ClassFactory and loads its own subtree;
            // the first EndElement reached here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child_1 = ClassFactory.CreateObject(r.Name);
                    // Attached before loading, so a child whose load throws is still in the list.
                    this.child.Add(child_1);
                    child_1.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Fixed name, identical to the rn recorded in Meta.
            string dn = "Resume-on-AC-power-loss";
            return dn;
        }

        public BiosVfResumeOnACPowerLoss() :
                base()
        {
        }

        /// <summary>
        /// Same privilege list as the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
    }
}
