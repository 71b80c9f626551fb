/*
 * Models the CPU hardware power management BIOS setting as a managed object that moves between XML
 * and fields. The static constructor builds the property and class metadata, LoadFromXml fills
 * fields and child objects from a reader, and WriteXml writes them back. Setters record each
 * change as a bit in the inherited dirtyMask0. With the Dirty option, WriteXml uses those bits to
 * write only the changed attributes, and skips the element when IsDirty is false. Loading assigns
 * fields directly and sets no bits. Attributes the class does not know go into xtraProperty, so
 * they survive a load-and-write round trip.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class BiosVfCPUHardwarePowerManagement : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the read-only supportedByDefault attribute, matching the value list
        /// given to SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values of vpCPUHardwarePowerManagement, the same five strings that form the
        /// value list of VpCPUHardwarePowerManagementMeta.
        /// </summary>
        public const string VP_CPUHARDWARE_POWER_MANAGEMENT_DISABLED = "disabled";
        public const string VP_CPUHARDWARE_POWER_MANAGEMENT_HWPM_NATIVE_MODE = "hwpm-native-mode";
        public const string VP_CPUHARDWARE_POWER_MANAGEMENT_HWPM_OOB_MODE = "hwpm-oob-mode";
        public const string VP_CPUHARDWARE_POWER_MANAGEMENT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CPUHARDWARE_POWER_MANAGEMENT_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Union of the six dirty bits this class tests: 1 dn, 2 rn, 4 status, 8 extra attributes,
        /// 0x10 childAction, 0x20 the power management value; 1+2+4+8+16+32 = 63 = 0x3f, the value
        /// MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPCPUHARDWAREPOWERMANAGEMENT = 0x20;
        /// <summary>
        /// Assigned once by the static constructor; readonly prevents reassignment afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpCPUHardwarePowerManagementMeta;
        private string childAction;
        /// <summary>
        /// The same six privileges are written out again as a separate array in the Meta
        /// construction, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        /// <summary>
        /// propAcl, sacl and supportedByDefault are set only by LoadFromXml and exposed only
        /// through getters; WriteXml emits them only with the None option.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpCPUHardwarePowerManagement;

        /// <summary>
        /// Appends to the inherited child list that childWriteXml walks; the cast throws
        /// InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Every property meta is built before Meta, because Meta's array copies the field values
        /// at that moment; moving the Meta line up would fill its array with nulls.
        /// </summary>
        static BiosVfCPUHardwarePowerManagement()
        {
            // Arguments give the property name, XML attribute name, CLR type, version entry and
            // access; only StatusMeta and VpCPUHardwarePowerManagementMeta are ReadWrite, and
            // every other property is ReadOnly.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-joined tokens from none, del, mod, addchild and
            // cascade; "del,mod" matches as one repeated "del," plus a final "mod", and the empty
            // string also matches since both parts may occur zero times.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Same shape for status with up to four tokens, e.g. "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] valueList = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, valueList, new string[] { "0-4294967295" });
            string[] textArray2 = new string[] { "disabled", "hwpm-native-mode", "hwpm-oob-mode", "platform-default", "platform-recommended" };
            VpCPUHardwarePowerManagementMeta = new UcsPropertyMeta("VpCPUHardwarePowerManagement", "vpCPUHardwarePowerManagement", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray2, new string[] { "0-4294967295" });
            // The third argument equals what MakeRn returns, the privilege list repeats
            // AccessPrivilege, and the array lists all seven property metas.
            Meta = new UcsMoMeta("BiosVfCPUHardwarePowerManagement", "biosVfCPUHardwarePowerManagement", "CPU-Hardware-Power-Management", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { 
                DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpCPUHardwarePowerManagementMeta
             });
        }

        /// <summary>
        /// The setter marks bit 0x10 so a Dirty-mode write includes childAction; LoadFromXml writes
        /// the field directly and marks nothing.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Takes no arguments and returns the same string given to Meta, so every instance gets the
        /// same rn.
        /// </summary>
        public static string MakeRn()
        {
            return "CPU-Hardware-Power-Management";
        }

        /// <summary>
        /// Sets all six bits at once, so the next Dirty-mode write emits every attribute guarded by
        /// a bit, including the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = 0x3f;
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before the attribute loop because once the reader sits on an attribute
            // IsEmptyElement is false; a self-closing element must skip the child loop, which
            // would otherwise read past the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    if (name != null)
                    {
                        // Each known name fills its field and continues; an unknown name, or a
                        // null one, falls through to xtraProperty.
                        if (!(name == "childAction"))
                        {
                            if (name == "dn")
                            {
                                this.dn = r.Value;
                                continue;
                            }
                            if (name == "propAcl")
                            {
                                // XmlConvert.ToUInt64 throws on text such as "-1" or "abc"; the
                                // catch then keeps the raw text in xtraProperty and propAcl keeps
                                // its previous value.
                                this.propAcl = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                            if (name == "rn")
                            {
                                this.rn = r.Value;
                                continue;
                            }
                            if (name == "sacl")
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                            if (name == "status")
                            {
                                this.status = r.Value;
                                continue;
                            }
                            if (name == "supportedByDefault")
                            {
                                this.supportedByDefault = r.Value;
                                continue;
                            }
                            if (name == "vpCPUHardwarePowerManagement")
                            {
                                this.vpCPUHardwarePowerManagement = r.Value;
                                continue;
                            }
                        }
                        else
                        {
                            this.childAction = r.Value;
                            continue;
                        }
                    }
                    // The key is the attribute name passed through CoreUtils.FirstCharUpper;
                    // WriteXml passes keys through FirstCharLower when writing them back.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Reads child nodes until this element's end tag and ignores text and other node
                // kinds; each child element is created by ClassFactory from its tag name, then
                // loaded with the same handle.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        // Returning here leaves the reader on this element's end tag.
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name);
                        // Added before loading, so the child stays in the list even if its
                        // LoadFromXml throws partway.
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.None)
        {
            this.WriteXml(w, "biosVfCPUHardwarePowerManagement", option);
        }

        /// <summary>
        /// With the Dirty option, an object whose IsDirty is false writes nothing, not even its
        /// children; any other option always writes the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.None)
        {
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // In Dirty mode each attribute is written only when its bit is set; any other
                // option writes it unconditionally.
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // Written only with None, so every other option, Dirty included, omits this
                // read-only value; sacl and supportedByDefault below follow the same rule.
                if (option == Calranex.Ucs.Core.WriteXmlOption.None)
                {
                    w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.None)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.None)
                {
                    w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
                }
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("vpCPUHardwarePowerManagement", this.vpCPUHardwarePowerManagement);
                }
                // Bit 8 covers all extra attributes together, so they are written all or none.
                if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written with the same option, inside this element before it is
                // closed.
                base.childWriteXml(w, option);
                w.WriteEndElement();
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

        /// <summary>
        /// The setter stores any string, not only the listed constants, and sets bit 0x20 so the
        /// value is written in Dirty mode.
        /// </summary>
        public string VpCPUHardwarePowerManagement
        {
            get
            {
                return this.vpCPUHardwarePowerManagement;
            }
            set
            {
                base.dirtyMask0 |= 0x20;
                this.vpCPUHardwarePowerManagement = value;
            }
        }
    }
}
