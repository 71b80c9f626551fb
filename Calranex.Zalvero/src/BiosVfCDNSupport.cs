namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using System.Security;
    using Calranex.Ucs.Core;
    /// <summary>
    /// This class contains the properties of the BiosVfCDNSupport managed object. You can create an instance of this class and use it to configure the BiosVfCDNSupport managed object. This object also contains the MO name of the BiosVfCDNSupport managed object and the properties that it contains.
    /// <para>Class definition of BiosVfCDNSupport:<br></br>BIOS Integration configuration.
    /// </para>
    /// </summary>
    public class BiosVfCDNSupport : ZalveroManagedObject
    {
        /// <summary>
        /// Each constant is one of the exact strings listed as allowed in VpCDNSupportMeta, so
        /// assigning one of these to VpCDNSupport always sends a listed value.
        /// </summary>
        public const string VP_CDNSUPPORT_DISABLED = "Disabled";
        public const string VP_CDNSUPPORT_LOMS_ONLY = "LOMs Only";
        public const string VP_CDNSUPPORT_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Bits 0x1, 0x2, 0x4, 0x8 and 0x10 track dn, rn, status, extra properties and
        /// vpCDNSupport; 0x1F sets all five.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
        private const uint FLD_MASK0_VPCDNSUPPORT = 0x10U;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpCDNSupportMeta = new UcsPropertyMeta("VpCDNSupport", "vpCDNSupport", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "LOMs Only", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfCDNSupport", "biosVfCDNSupport", "CDN-Support", _VersionMeta.Version201a, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCDNSupportMeta }); // MO Meta

        public static readonly UcsMoMeta ModularMeta = BiosVfCDNSupportModular.Meta; // Modular MO Meta

        internal String childAction;
        internal String vpCDNSupport;
        public static string[] AccessPrivilege = new string[] { "admin" }; // Class level access domain privilege
    
        /// <summary>
        /// Marks every tracked field changed, so a Dirty write then emits the same attributes as a
        /// Full write except childAction.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    

        #region access child action
        protected internal string ChildAction { get { return childAction; } }
        #endregion

        #region access VpCDNSupport
        /// <summary>
        /// The setter flags the field even when the new value equals the old one, so any assignment
        /// makes it part of the next Dirty write.
        /// </summary>
        public string VpCDNSupport { get { return vpCDNSupport; } set { dirtyMask0 |= FLD_MASK0_VPCDNSUPPORT; vpCDNSupport = value; } }
        #endregion

    #region class level method definitions
    /// <summary>
    /// Adds a child to this managed object. The child managed object to be added.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }
    #endregion
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full)
        {
            WriteXml(w, "biosVfCDNSupport", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // A Dirty write of an unchanged object emits no element at all, not even an empty one,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return; // nothing to write

            w.WriteStartElement(localName);
            // childAction is written only for Full writes; it has no dirty bit and no public
            // setter, so it only ever comes back from a load.
            if (option == WriteXmlOption.Full) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPCDNSUPPORT) != 0) w.WriteAttributeString("vpCDNSupport", vpCDNSupport);
            // Bit 0x8 covers all extra properties at once: a Dirty write emits either every one of
            // them or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) { foreach(string prop in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Can be used to load a single XML element with object handle. Attributes of the object and its child objects are read from the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving through attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool mirror = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try {
                    if (r.Name != null) {
                        switch(r.Name) {
                            case "childAction" : childAction = r.Value; break;
                            case "dn" : dn = r.Value; break;
                            case "rn" : rn = r.Value; break;
                            case "status" : status = r.Value; break;
                            case "vpCDNSupport" : vpCDNSupport = r.Value; break;
                            default : 
                            // Unknown attributes go into xtraProperty with the first letter
                            // raised, and WriteXml lowers it again, so they round-trip unchanged;
                            // a repeated name makes Add throw.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (Exception) {
                    // Property does not exist
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the siblings that follow.
            if (mirror == true) return;
            while (r.Read())
            {
                // The first end tag reached at this level closes this element; each child's own
                // LoadFromXml consumes its inner end tags.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the factory looks the child up across all model types.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ALL);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the relative name.
        /// </summary>
        /// <returns>The relative name</returns>
        public static string MakeRn()
        {
            string name = "CDN-Support";
            return name;
        }
    }
}
