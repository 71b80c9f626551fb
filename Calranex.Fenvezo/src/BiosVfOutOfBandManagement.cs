/*
 * Holds the out-of-band management BIOS setting as a managed object that goes to and from XML. The
 * static metadata describes each property's XML name, type, access and allowed values, and the
 * fields hold what LoadFromXml reads. VpComSpcrEnable is the one writable setting; its setter and
 * ChildAction's each set a bit in a per-object mask. WriteXml reads that mask to send either every
 * attribute or only the flagged ones. Attributes that are unknown or fail to parse are kept in
 * xtraProperty so they survive being written back.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// User defined managed object for BiosVfOutOfBandManagement
    /// </summary>
    public class BiosVfOutOfBandManagement : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for supportedByDefault, matching SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values for vpComSpcrEnable, matching VpComSpcrEnableMeta; neither the setter nor
        /// LoadFromXml checks a value against them.
        /// </summary>
        public const string VP_COM_SPCR_ENABLE_DISABLED = "disabled";
        public const string VP_COM_SPCR_ENABLE_ENABLED = "enabled";
        public const string VP_COM_SPCR_ENABLE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_COM_SPCR_ENABLE_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// Bit for childAction; dn, rn, status and the extra properties use 0x01, 0x02, 0x04 and
        /// 0x08 in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// Bit for vpComSpcrEnable, set by its setter, so a change to the setting alone is enough
        /// to appear in a Dirty write.
        /// </summary>
        private const uint FLD_MASK0_VPCOMSPCRENABLE = 0x20;
        /// <summary>
        /// All six dirty bits, 0x01 through 0x20 (0x3F = 63).
        /// </summary>
        private const uint FLD_MASK0 = 0x3F;

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to five comma-separated flags fit the pattern, for example "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to four comma-separated states fit the pattern, for example "removed,deleted".
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });
        /// <summary>
        /// ReadWrite, unlike the other own properties, which matches the public setter below.
        /// </summary>
        public static readonly UcsPropertyMeta VpComSpcrEnableMeta = new UcsPropertyMeta("VpComSpcrEnable", "vpComSpcrEnable", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_COM_SPCR_ENABLE_DISABLED, VP_COM_SPCR_ENABLE_ENABLED, VP_COM_SPCR_ENABLE_PLATFORM_DEFAULT, VP_COM_SPCR_ENABLE_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn "Out-of-Band-Management" equals what MakeRn returns, and the privilege names
        /// equal AccessPrivilege.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOutOfBandManagement", "biosVfOutOfBandManagement", "Out-of-Band-Management", _VersionMeta.Version312b, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpComSpcrEnableMeta });

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpComSpcrEnable;

        /// <exclude />
        public override void MarkDirty()
        {
            // Overwrites the mask with every bit, so the next Dirty write carries all writable
            // attributes, vpComSpcrEnable included.
            dirtyMask0 = FLD_MASK0;
        }

        /// <exclude />
        /// <remarks>Helper for ChildAction</remarks>
        protected internal string ChildAction
        {
            get { return childAction; }
            // Any assignment flags childAction, even when the value is unchanged.
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
        /// ACL privilege for this MO
        /// </summary>
        public ulong PropAcl { get { return propAcl; } }

        /// <summary>
        /// Client side access control settings
        /// </summary>
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// Support Default that came with host's bios
        /// </summary>
        public string SupportedByDefault { get { return supportedByDefault; } }

        /// <summary>
        /// VP_COM_SPCR_ENABLE_PLATFORM_DEFAULT: platform-default
        /// VP_COM_SPCR_ENABLE_ENABLED: enabled
        /// VP_COM_SPCR_ENABLE_DISABLED: disabled
        /// VP_COM_SPCR_ENABLE_PLATFORM_RECOMMENDED: platform-recommended
        ///
        /// This field represents the "Console Redirection" configuration item in the Server BIOS Setup
        /// </summary>
        public string VpComSpcrEnable
        {
            get { return vpComSpcrEnable; }
            // Storing and flagging happen together; assigning the field directly, as LoadFromXml
            // does, leaves the bit clear.
            set { vpComSpcrEnable = value; dirtyMask0 |= FLD_MASK0_VPCOMSPCRENABLE; }
        }

        /// <exclude />
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <exclude />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfOutOfBandManagement", option);
        }

        /// <exclude />
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object writes nothing in Dirty mode, and its children are not visited
            // either.
            if ((option == WriteXmlOption.Dirty) && !(IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Written unconditionally for any option except Dirty, and in Dirty mode only when bit
            // 0x10 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) )
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only values appear only with the All option and never in a Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            }
            // For example, after only VpComSpcrEnable = "enabled", a Dirty write yields just this
            // attribute, plus any others whose bits were already set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VPCOMSPCRENABLE) != 0))
            {
                w.WriteAttributeString("vpComSpcrEnable", vpComSpcrEnable);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0))
            {
                // The bit 0x08 covers every extra property together, so in Dirty mode they are all
                // written or none is.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow the attributes, since XmlWriter rejects attributes after
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude />
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the loop, because once MoveToNextAttribute moves onto an attribute,
            // IsEmptyElement stops reporting the element's state.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Values go straight into the fields, so a freshly loaded object carries no dirty
            // bits.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "propAcl":
                        // Text that is not a valid unsigned 64-bit number makes
                        // XmlConvert.ToUInt64 throw; the catch stores the text as an extra
                        // property and leaves propAcl unchanged.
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
                    case "vpComSpcrEnable":
                        // Loaded without calling the setter, so bit 0x20 stays clear.
                        this.vpComSpcrEnable = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept so that they go back out in WriteXml.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading further would consume the next
            // sibling node.
            if (empty)
            {
                return;
            }
            // Nested children read through their own end tags, so the first EndElement seen here
            // belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element's name selects the child's type, and the child gets this
                    // object's handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <exclude />
        public static new string MakeRn()
        {
            // Same rn as passed to Meta.
            return "Out-of-Band-Management";
        }

        /// <exclude />
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
    }
}
