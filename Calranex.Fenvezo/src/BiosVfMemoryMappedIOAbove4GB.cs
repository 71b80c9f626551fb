/*
 * Models a managed object whose one writable setting is VpMemoryMappedIOAbove4GB, and converts it
 * to and from XML. The static constructor builds the property and class metadata once. The two
 * writable setters OR bits into dirtyMask0, and WriteXml reads those bits so that the Dirty option
 * writes only changed attributes. LoadFromXml assigns fields straight from attributes without
 * touching that mask, keeps unknown or unparsable attributes in xtraProperty, then creates each
 * nested element through ClassFactory and loads it recursively.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;

    using Calranex.Ucs.Core;

    public class BiosVfMemoryMappedIOAbove4GB : FenvezoManagedObject
    {
        // Model Constants

        public const string SUPPORTED_BY_DEFAULT_NO = "no";

        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        public const string VP_MEMORY_MAPPED_IOABOVE4_GB_DISABLED = "disabled";

        public const string VP_MEMORY_MAPPED_IOABOVE4_GB_ENABLED = "enabled";

        public const string VP_MEMORY_MAPPED_IOABOVE4_GB_PLATFORM_DEFAULT = "platform-default";

        public const string VP_MEMORY_MAPPED_IOABOVE4_GB_PLATFORM_RECOMMENDED = "platform-recommended";

        #region simple Mo properties

        private string childAction;

        // read only property
        private ulong propAcl;

        // read only property
        private string sacl;

        // read only property
        private string supportedByDefault;

        /// <summary>
        /// Holds the one setting value. The VP_ constants list the strings its metadata allows, but
        /// the setter stores any string, null included, without checking.
        /// </summary>
        private string vpMemoryMappedIOAbove4GB;


        #endregion           

        #region bitwise-flags

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are used unnamed in WriteXml for dn, rn, status and the extra
        /// properties, so these two named flags start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1U << 4;

        private const uint FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB = 0x1U << 5;

        /// <summary>
        /// All six dirty bits together: 0x1|0x2|0x4|0x8|0x10|0x20 = 0x3F.
        /// </summary>
        private const uint FLD_MASK0 = (0x1U << 0) | (0x1U << 1) | (0x1U << 2) | (0x1U << 3) |
                  FLD_MASK0_CHILDACTION |
                  FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB;
        #endregion


        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpMemoryMappedIOAbove4GBMeta;

        /// <summary>
        /// Its rn argument matches what MakeRn returns, and its privilege list matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #region Methods

        /// <summary>
        /// Assigns rather than ORs, so after this call every flag is set, whichever setters ran
        /// before, and a Dirty write emits every writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region constructor
        /// <summary>
        /// Runs once before the type is first used, so every metadata field is filled before any
        /// instance code reads it.
        /// </summary>
        static BiosVfMemoryMappedIOAbove4GB()
        {

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // The pattern accepts a comma-separated list of up to five of none, del, mod, addchild
            // and cascade, such as "del,mod". A trailing comma, as in "del,", also matches because
            // the last item is optional.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Same list form as the Sacl pattern, but with up to four status words, for example
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });

            VpMemoryMappedIOAbove4GBMeta = new UcsPropertyMeta("VpMemoryMappedIOAbove4GB", "vpMemoryMappedIOAbove4GB", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("BiosVfMemoryMappedIOAbove4GB", "biosVfMemoryMappedIOAbove4GB", "Memory-mapped-IO-above-4GB", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpMemoryMappedIOAbove4GBMeta });



        }
        #endregion

        #region readonly properties

        /// <summary>
        /// Read-only values have no setter and no dirty bit; their private fields are assigned only
        /// in LoadFromXml.
        /// </summary>
        public ulong PropAcl { get { return this.propAcl; } }

        public string Sacl { get { return this.sacl; } }

        public string SupportedByDefault { get { return this.supportedByDefault; } }        
        #endregion

        #region  properties

        /// <summary>
        /// Each set marks bit 4, so a later Dirty write includes childAction even if the value did
        /// not change.
        /// </summary>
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
        public string VpMemoryMappedIOAbove4GB
        {
            get
            {
                return this.vpMemoryMappedIOAbove4GB;
            }

            set
            {
                this.vpMemoryMappedIOAbove4GB = value;
                this.dirtyMask0 |= FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB;
            }
        }
        #endregion

        /// <summary>
        /// Casts to UcsBase, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the same XML element name that was given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "biosVfMemoryMappedIOAbove4GB", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {

            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element, and its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is written for every option other than Dirty, or under Dirty only
            // when its bit is set. For example, with Dirty and dirtyMask0 equal to 0x20,
            // vpMemoryMappedIOAbove4GB is the only one of these attributes written.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only values are emitted only for Normal. Dirty and any other option leave
            // propAcl, sacl and supportedByDefault out.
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

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VPMEMORYMAPPEDIOABOVE4GB) != 0))
            {
                w.WriteAttributeString("vpMemoryMappedIOAbove4GB", this.vpMemoryMappedIOAbove4GB);
            }

            // All extra properties share bit 3. LoadFromXml stored their keys with the first
            // letter raised, and this loop lowers it again, so "fooBar" read in goes out as
            // "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & (0x1U << 3)) != 0))
            {
                foreach (var xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }

            // Children are written after all attributes, because an XmlWriter element must get its
            // attributes before any child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();

        }


        /// <summary>
        /// Expects the reader on this object's start element. Returns once this element's end tag
        /// is reached, or right after the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // Taken before moving onto the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute.
            bool isEmpty = reader.IsEmptyElement;

            // The same handle is passed unchanged to every child load below.
            base.SetHandle(handle);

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
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned 64-bit
                            // number, such as "-1" or "abc". The catch below then keeps the raw
                            // text as an extra property named "PropAcl".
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
                        case "vpMemoryMappedIOAbove4GB":
                            this.vpMemoryMappedIOAbove4GB = reader.Value;
                            break;

                        // Unknown attribute names are kept with the first letter raised, so
                        // "fooBar" becomes key "FooBar", and WriteXml can echo them back.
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


            if (isEmpty) return;

            // Text, whitespace and comment nodes are read past; only elements and end tags act.
            while (reader.Read())
            {

                // The first end tag seen here is this element's own, provided each child load
                // stops at its own end tag, as this method does.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create. The child is added to the list
                    // before it loads, so it stays in the list even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(child);
                    child.LoadFromXml(reader, handle);
                }
            }

        }

        /// <summary>
        /// Returns a fixed relative name, the same text given to Meta, so it needs no arguments.
        /// </summary>
        public static string MakeRn()
        {
            return "Memory-mapped-IO-above-4GB";
        }

        #endregion




    }

}
