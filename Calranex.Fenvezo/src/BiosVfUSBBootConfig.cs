/*
 * Maps one managed object with two writable settings, vpLegacyUSBSupport and
 * vpMakeDeviceNonBootable, plus read-only access and support fields, to and from an XML element.
 * Each setter ORs its own bit into dirtyMask0, and WriteXml in Dirty mode emits only attributes
 * with set bits, while other options emit all of them. LoadFromXml fills fields straight from
 * attributes without touching the mask and builds nested children through ClassFactory. Static
 * metadata for each property and for the class are built once in the static constructor, in
 * dependency order.
 */
namespace Calranex.Fenvezo
{

    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfUSBBootConfig : FenvezoManagedObject 
    {
        #region ' Properties '

        /// <summary>
        /// Only code in the same assembly or in subclasses can assign childAction; doing so sets
        /// bit 0x10.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { this.childAction = value; this.dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
        /// The value is read-only and is filled only by LoadFromXml; an unparsable value is
        /// diverted to xtraProperty and this keeps its default of 0.
        /// </summary>
        public ulong PropAcl
        {
            get { return this.propAcl; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// The loaded text is stored unchecked; the constants below mirror the two values in
        /// SupportedByDefaultMeta.
        /// </summary>
        public string SupportedByDefault
        {
            get { return this.supportedByDefault; }
        }
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// Any string is accepted and bit 0x20 is set; the five constants below are the values
        /// listed in VpLegacyUSBSupportMeta, but nothing here enforces them.
        /// </summary>
        public string VpLegacyUSBSupport
        {
            get { return this.vpLegacyUSBSupport; }
            set { this.vpLegacyUSBSupport = value; this.dirtyMask0 |= FLD_MASK0_VPLEGACYUSBSUPPORT; }
        }
        public const string VP_LEGACY_USBSUPPORT_AUTO = "auto";
        public const string VP_LEGACY_USBSUPPORT_DISABLED = "disabled";
        public const string VP_LEGACY_USBSUPPORT_ENABLED = "enabled";
        public const string VP_LEGACY_USBSUPPORT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_LEGACY_USBSUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// Like VpLegacyUSBSupport, the value is not validated, and the setter sets bit 0x40, so
        /// the two settings are tracked separately in a Dirty write.
        /// </summary>
        public string VpMakeDeviceNonBootable
        {
            get { return this.vpMakeDeviceNonBootable; }
            set { this.vpMakeDeviceNonBootable = value; this.dirtyMask0 |= FLD_MASK0_VPMAKEDEVICENONBOOTABLE; }
        }
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_DISABLED = "disabled";
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_ENABLED = "enabled";
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_MAKE_DEVICE_NON_BOOTABLE_PLATFORM_RECOMMENDED = "platform-recommended";

        #endregion

        #region ' ctor '

        public BiosVfUSBBootConfig() : base()
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// Appends the object to the child list after a cast that throws InvalidCastException if mo
        /// is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// 0x7f sets bits 0 through 6, covering the local bits 0x10, 0x20 and 0x40 and every lower
        /// bit, so a following Dirty write includes all guarded attributes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region ' Read, Write and Others '

        /// <summary>
        /// Uses the tag name that Meta records as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfUSBBootConfig", option);
        }

        /// <summary>
        /// Write xml of an object to output xml stream writer based on the configuration of each property of MO. 
        /// </summary>
        /// <param name="w">output xml stream writer.</param>
        /// <param name="localName">local name to be used for XML tag.</param>
        /// <param name="option">Determines which properties of an object are to be included in output XML. Value of 0 will result in output of all non read-only properties. Value of 1 will result in inclusion of all non read-only properties which are not naming properties. Value of 2 will result in inclusion of only those properties of object which have been set by users explicitly.option is 0 by default.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // When nothing is dirty, a Dirty write returns before opening the element, so the
            // parent's output has no trace of this object.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each guarded attribute is always written unless the option is Dirty; then only a set
            // bit lets it through. For example, setting only VpMakeDeviceNonBootable leaves 0x20
            // clear, so in Dirty mode vpMakeDeviceNonBootable is written and vpLegacyUSBSupport is
            // not.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // propAcl, sacl and supportedByDefault have no setter or dirty bit; they are written
            // only when option is AllConfig, so any other option, including Dirty, leaves them
            // out.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPLEGACYUSBSUPPORT) != 0)
            {
                w.WriteAttributeString("vpLegacyUSBSupport", this.vpLegacyUSBSupport);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPMAKEDEVICENONBOOTABLE) != 0)
            {
                w.WriteAttributeString("vpMakeDeviceNonBootable", this.vpMakeDeviceNonBootable);
            }

            // Extra attributes share one bit, so in Dirty mode they are written all together or
            // not at all; keys are lowered back to attribute form, so "FooBar" becomes "fooBar".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (KeyValuePair<string, string> entry in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                }
            }

            // Children must follow the last attribute because XmlWriter cannot add attributes
            // after content; each child applies the same option to itself.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads an unresolved MO from XML. This method is not used to read XMl, generated by Calranex UCS Manager.
        /// </summary>
        /// <param name="r">input xml stream reader.</param>
        /// <param name="handle">Handle for ucs. Applicable only for parsing top level MO.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, since on an attribute node IsEmptyElement is
            // false.
            bool mInt = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed unchanged to every child
            // below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Direct field assignment keeps loading from setting dirty bits, so a later
                    // Dirty write sends only changes made after the load.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // XmlConvert.ToUInt64 throws on text such as "-1" or "abc", and also
                            // on numbers larger than ulong.MaxValue; the catch below then keeps
                            // the text.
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
                        case "vpLegacyUSBSupport":
                            this.vpLegacyUSBSupport = r.Value;
                            break;
                        case "vpMakeDeviceNonBootable":
                            this.vpMakeDeviceNonBootable = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under a name with an upper-case
                            // first letter and are written back by WriteXml.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Preserves the raw attribute when conversion fails, so one bad value does not
                    // abort the whole load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element ends here, since it has no child nodes and no end tag to consume.
            if (mInt)
            {
                return;
            }
            // Reads until this element's end tag; non-element nodes are skipped, and each child
            // element is created by tag name and loaded recursively. This works only if each
            // child's loader leaves the reader at its own end, as this method does, so that the
            // EndElement seen here is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                UcsBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, handle);
            }
        }

        #endregion

        #region ' Naming '

        /// <summary>
        /// Returns a fixed relative name, the same one given to Meta, because no naming property
        /// contributes to it.
        /// </summary>
        public static string MakeRn()
        {
            return "USB-Boot-Config";
        }

        #endregion


        #region ' Meta '

        public static readonly UcsMoMeta Meta;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpLegacyUSBSupportMeta;
        public static readonly UcsPropertyMeta VpMakeDeviceNonBootableMeta;


        /// <summary>
        /// The same privilege list is passed to Meta as a separate array, so editing one does not
        /// change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        static BiosVfUSBBootConfig()
        {
        	// Property metadata come first because Meta's constructor reads them, and a field not
        	// yet assigned would enter its array as null.
        	DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
			PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
			// The pattern allows a comma-separated list of up to five of none, del, mod, addchild
			// and cascade, for example "mod,cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
			// The pattern allows up to four comma-separated status words such as "deleted" or
			// "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
			SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes", }, new string[] { "0-4294967295" });
			// The listed values are the same five as the VP_LEGACY_USBSUPPORT constants, including
			// "auto", which VpMakeDeviceNonBootableMeta does not list.
			VpLegacyUSBSupportMeta = new UcsPropertyMeta("VpLegacyUSBSupport", "vpLegacyUSBSupport", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "auto", "disabled", "enabled", "platform-default", "platform-recommended", }, new string[] { "0-4294967295" });
			VpMakeDeviceNonBootableMeta = new UcsPropertyMeta("VpMakeDeviceNonBootable", "vpMakeDeviceNonBootable", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended", }, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("BiosVfUSBBootConfig", "biosVfUSBBootConfig", "USB-Boot-Config", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpLegacyUSBSupportMeta, VpMakeDeviceNonBootableMeta, });
        }
        #endregion

        #region ' Fields '
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpLegacyUSBSupport;
        private string vpMakeDeviceNonBootable;

        /// <summary>
        /// Each writable local field has its own bit above those used by the inherited fields; any
        /// new one must also be added to FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPLEGACYUSBSUPPORT = 0x20u;
        private const uint FLD_MASK0_VPMAKEDEVICENONBOOTABLE = 0x40u;

        /// <summary>
        /// Every bit from 0x01 through 0x40, so MarkDirty sets each field bit defined here and
        /// every lower one.
        /// </summary>
        private const uint FLD_MASK0 = 0x7fu;

        #endregion
    }

}
