/*
 * Holds one server-type constraint object as plain string fields and turns it into, and back from,
 * an XML element whose attributes carry those fields. LoadFromXml copies attributes straight into
 * the fields and keeps unknown names in xtraProperty. It then builds nested child objects
 * recursively through ClassFactory. WriteXml writes the fields back; under the Dirty option it
 * writes only attributes whose bit is set in dirtyMask0. Only the setters and MarkDirty set those
 * bits, so values loaded from XML start out clean.
 */
#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security.Authentication;
    
    
    public class FirmwareServerTypeConstraint : FenvezoManagedObject
    {
#region Fields
        /// <summary>
        /// This is the bit for childAction in dirtyMask0. WriteXml tests the lower bits 0x1, 0x2,
        /// 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 31 is 0x1F, which combines all five bits from 0x1 to 0x10, so MarkDirty flags every
        /// tracked attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        private string childAction;
        private string minBiosVersion;
        private string minGarviliaVersion;
        private string sacl;
#endregion // Fields

#region Constructors

        public FirmwareServerTypeConstraint() : base() { }
#endregion // Constructors

#region Properties

        /// <summary>
        /// This replaces the mask rather than ORing into it. A later Dirty write then emits
        /// childAction, dn, rn, status and every extra property, but still none of the read-only
        /// fields, because WriteXml writes those only for the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of at most five of the listed tokens, for
        /// example del,mod,cascade. An empty string also matches, since both parts may repeat zero
        /// times.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// This has the same shape as the sacl pattern, but allows at most four tokens taken from
        /// removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists six property descriptors. childAction has no descriptor, yet it is still read
        /// and written as an attribute.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareServerTypeConstraint", "firmwareServerTypeConstraint", @"constraint-server-type", _VersionMeta.Version311e, UcsMoMeta.AccessType.Nam, new string[] { }, new string[] {""}, new UcsPropertyMeta[] { DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta });

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set without comparing values, so a later Dirty write includes
                // childAction even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string MinBiosVersion
        {
            get
            {
                return this.minBiosVersion;
            }
        }

        public string MinGarviliaVersion
        {
            get
            {
                return this.minGarviliaVersion;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
#endregion // Properties

#region Methods

        public static string[] AccessPrivilege = new string[]{""};

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and the child list is
        /// then left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "firmwareServerTypeConstraint", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each tracked attribute uses the same test: any option other than Dirty writes it,
            // and Dirty writes it only when its bit is set. For example, with dirtyMask0 at 0x11 a
            // Dirty write emits childAction and dn, and skips rn, status and the extra properties.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The read-only fields have no dirty bit. They are written only for the All option, so
            // Dirty or any other option leaves them out.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("minBiosVersion", this.minBiosVersion);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("minGarviliaVersion", this.minGarviliaVersion);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0)))
            {
                // Keys added by LoadFromXml went through FirstCharUpper. Here they pass through
                // FirstCharLower before being written back as attribute names.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // write child objects
            this.childWriteXml(w, option);
            // The element is closed only after childWriteXml, so child elements nest inside it.
            // All attributes come first because XmlWriter cannot add attributes once element
            // content has been written.
            w.WriteEndElement();
        }

        // Method to read all attributes from the XML.
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute. Once the reader sits on an
            // attribute node it reports false, and an element such as <x a="1"/> would then
            // wrongly enter the child loop.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        // Fields are assigned directly rather than through setters, so loading
                        // sets no dirty bits.
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "minBiosVersion":
                        this.minBiosVersion = r.Value;
                        break;
                    case "minGarviliaVersion":
                        this.minGarviliaVersion = r.Value;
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
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // If storing an attribute throws, the attribute is stored again as an extra
                    // property under its FirstCharUpper name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // The loop reads until it reaches an end tag. Each nested element is handed the reader
            // on its start tag so the child can load its own subtree; text, comments and other
            // node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, and it receives the same
                    // handle as this object.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// No argument is needed because the rn template in Meta has no placeholder; the result is
        /// exactly that template string.
        /// </summary>
        public static string MakeRn()
        {
            return "constraint-server-type";
        }

#endregion // Methods
    }


}
#pragma warning restore 1591
