/*
 * Represents a managed object holding the VpMirroringMode setting and handles its XML form both
 * ways. Metadata for each property and for the class is built once in the static constructor.
 * Setters record changes as bits in dirtyMask0, and the two-argument WriteXml consults them so
 * that a Dirty write carries only changed attributes. LoadFromXml fills the fields directly from
 * attributes without marking anything dirty, stores unrecognised or failing attributes in
 * xtraProperty, and then loads nested elements as children made by ClassFactory.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;

    using Calranex.Ucs.Core;

    public class BiosVfMirroringMode : FenvezoManagedObject
    {
        // Model Constants

        public const string SUPPORTED_BY_DEFAULT_NO = "no";

        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        public const string VP_MIRRORING_MODE_INTER_SOCKET = "inter-socket";

        public const string VP_MIRRORING_MODE_INTRA_SOCKET = "intra-socket";

        public const string VP_MIRRORING_MODE_PLATFORM_DEFAULT = "platform-default";

        public const string VP_MIRRORING_MODE_PLATFORM_RECOMMENDED = "platform-recommended";

        #region simple Mo properties

        /// <summary>
        /// Set through ChildAction or from XML. Its dirty flag is bit 4.
        /// </summary>
        private string childAction;

        // read only property
        private ulong propAcl;

        // read only property
        private string sacl;

        // read only property
        private string supportedByDefault;

        /// <summary>
        /// The setter does not check this value against the four VP_MIRRORING_MODE_ strings that
        /// VpMirroringModeMeta lists as allowed.
        /// </summary>
        private string vpMirroringMode;


        #endregion           

        #region bitwise-flags

        /// <summary>
        /// Bits 0 to 3 are already taken by the dn, rn, status and extra-property checks in
        /// WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1U << 4;

        private const uint FLD_MASK0_VPMIRRORINGMODE = 0x1U << 5;

        /// <summary>
        /// Equals 0x3F, the union of all six flags tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (0x1U << 0) | (0x1U << 1) | (0x1U << 2) | (0x1U << 3) |
                  FLD_MASK0_CHILDACTION |
                  FLD_MASK0_VPMIRRORINGMODE;
        #endregion


        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpMirroringModeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Same six privileges that are passed to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #region Methods

        /// <summary>
        /// Overwrites the whole mask, so after this call a Dirty write behaves like a full write
        /// for the writable attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region constructor
        /// <summary>
        /// Executed once, before the first instance is created or any static member is used.
        /// </summary>
        static BiosVfMirroringMode()
        {

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // Example of a value this pattern accepts: "none,cascade", with at most five
            // comma-separated entries.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });

            // The four allowed strings here are the same as the VP_MIRRORING_MODE_ constants
            // above.
            VpMirroringModeMeta = new UcsPropertyMeta("VpMirroringMode", "vpMirroringMode", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"inter-socket", "intra-socket", "platform-default", "platform-recommended"}, new string[] { "0-4294967295" });

            // The rn text here is the same string that MakeRn returns.
            Meta = new UcsMoMeta("BiosVfMirroringMode", "biosVfMirroringMode", "Mirroring-Mode", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpMirroringModeMeta });



        }
        #endregion

        #region readonly properties

        /// <summary>
        /// These getters expose values set only by LoadFromXml; no setter exists, so they never
        /// mark the object dirty.
        /// </summary>
        public ulong PropAcl { get { return this.propAcl; } }

        public string Sacl { get { return this.sacl; } }

        public string SupportedByDefault { get { return this.supportedByDefault; } }        
        #endregion

        #region  properties

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        /// <summary>
        /// Setting any value, for example "intra-socket", ORs in bit 5 even when it equals the
        /// current value.
        /// </summary>
        public string VpMirroringMode
        {
            get
            {
                return this.vpMirroringMode;
            }

            set
            {
                this.vpMirroringMode = value;
                this.dirtyMask0 |= FLD_MASK0_VPMIRRORINGMODE;
            }
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for any ManagedObject that is not also a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates with this class's element name, which matches the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "biosVfMirroringMode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {

            // An unchanged object produces no output under Dirty, and its children are not
            // visited.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Under Dirty, a set bit is what lets an attribute through. For example, after only
            // VpMirroringMode is set, the mask holds 0x20 and just vpMirroringMode is written
            // among these.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only attributes appear only in a Normal write, never in a Dirty one.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 1)) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            // Status is written under Dirty only when bit 2 is set.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPMIRRORINGMODE) != 0))
            {
                w.WriteAttributeString("vpMirroringMode", this.vpMirroringMode);
            }

            // Extra properties are written all together or not at all, governed by the single bit
            // 3. Each key gets its first letter lowered to restore the form it had when read.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 3)) != 0))
            {
                foreach (var xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }

            // Nested children follow the attributes, inside this element, before the end tag is
            // written.
            base.childWriteXml(w, option);
            w.WriteEndElement();

        }


        /// <summary>
        /// Reads attributes first, then loops over nested elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // Must be read here; once the reader moves onto an attribute, IsEmptyElement reports
            // false.
            bool isEmpty = reader.IsEmptyElement;

            base.SetHandle(handle);

            // Each attribute is handled in its own try, so one bad value does not stop the rest
            // from loading.
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    switch (reader.Name)
                    {
                        case "childAction":
                            this.childAction = reader.Value;
                            break;
                        case "dn":
                            this.dn = reader.Value;
                            break;
                        case "propAcl":
                            // Throws for values outside the unsigned 64-bit range or with
                            // non-digit text; the catch then stores the raw text under "PropAcl".
                            this.propAcl = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "rn":
                            this.rn = reader.Value;
                            break;
                        case "sacl":
                            this.sacl = reader.Value;
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        case "supportedByDefault":
                            this.supportedByDefault = reader.Value;
                            break;
                        case "vpMirroringMode":
                            this.vpMirroringMode = reader.Value;
                            break;

                        // Any attribute name not listed above is kept with its first letter
                        // uppercased, for example "extraFlag" as "ExtraFlag".
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                      this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }


            // An empty element has no children to read, so loading stops after the attributes.
            if (isEmpty) return;

            // Advances through the content; only element and end-tag nodes change anything.
            while (reader.Read())
            {

                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // ClassFactory picks the child type from the element name. The child is added
                // before it loads and receives the same handle.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(child);
                    child.LoadFromXml(reader, handle);
                }
            }

        }

        /// <summary>
        /// Fixed relative name with no key parts; it equals the rn text in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "Mirroring-Mode";
        }

        #endregion




    }

}
