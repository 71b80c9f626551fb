/*
 * Holds one operating-system record (host name, kernel name, release and version, type) as a
 * read-only managed object and moves it to and from XML, with the same load and write pattern as
 * OsEthIntf. LoadFromXml assigns fields straight from attributes, keeps unknown ones in
 * xtraProperty and creates child objects through ClassFactory. WriteXml writes them back, picking
 * attributes by WriteXmlOption and, in Dirty mode, by bits of the inherited dirtyMask0.
 * ChildAction is the only setter here, so it and MarkDirty are the only code in this class that
 * sets those bits. The static constructor builds the metadata, whose fixed rn "os" is what MakeRn
 * returns.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security;
    using System.Xml;

    /// <summary>
    /// Class representing OsInstance Managed Object.
    /// </summary>
    public class OsInstance : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed type values; they repeat the names array given to TypeMeta in the static
        /// constructor, so a new value has to be added in both places.
        /// </summary>
        public const string TYPE_LINUX = "Linux";
        public const string TYPE_PNU_OS = "PnuOS";
        public const string TYPE_SOLARIS = "Solaris";
        public const string TYPE_VMWARE_ESX = "VMWareESX";
        public const string TYPE_WINDOWS = "Windows";
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Five dirty bits: 1 dn, 2 rn, 4 status, 8 extra properties and 0x10 childAction. Name has
        /// no setter here, so FLD_MASK0 is 0x1F with no 0x20 bit, unlike OsEthIntf.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0 = 0x1F;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostnameMeta;
        public static readonly UcsPropertyMeta KernelNameMeta;
        public static readonly UcsPropertyMeta KernelReleaseMeta;
        public static readonly UcsPropertyMeta KernelVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Only LoadFromXml assigns these fields, and it bypasses the ChildAction setter, so
        /// loading sets no dirty bits.
        /// </summary>
        private string childAction;
        private string hostname;
        private string kernelName;
        private string kernelRelease;
        private string kernelVersion;
        private string name;
        private string sacl;
        private string type;
        /// <summary>
        /// Set by the static constructor to the same single privilege that is passed into Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Replaces the mask with all five bits, so the next Dirty-mode write includes childAction,
        /// dn, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
            set {
                // This is the only setter in the class, so flagging bit 0x10 is the one way,
                // besides MarkDirty, to make a Dirty-mode write emit anything.
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Hostname { get { return this.hostname; } }

        public string KernelName { get { return this.kernelName; } }

        public string KernelRelease { get { return this.kernelRelease; } }

        public string KernelVersion { get { return this.kernelVersion; } }

        /// <summary>
        /// Read-only here and written only under AllConfig, unlike the settable OsEthIntf.Name.
        /// </summary>
        public string Name { get { return this.name; } }

        public string Sacl { get { return this.sacl; } }

        public string Type { get { return this.type; } }

        /// <summary>
        /// Meta lists OsEthBondIntf and OsEthIntf as child classes, but the only check made here is
        /// the cast to UcsBase, which throws InvalidCastException for any other object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Serialize given FENVEZO Managed Object (MO) in .Net format to XML format.The serialized object can be de-serialized back to .net form by calling LoadFromXml method. Serializes all attributes of the FENVEZO managed object. 
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">WriteXmlOptions.IncludeChildren for recursive serialization</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Uses the same tag that the static constructor gives to Meta.
            WriteXml(w, "osInstance", option);
        }

        /// <summary>
        /// Serialize given FENVEZO Managed Object (MO) in .Net format to XML format.The serialized object can be de-serialized back to .net form by calling LoadFromXml method. Serializes all attributes of the FENVEZO managed object. 
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">New XmlTag to be used instead of the MO tag.</param>
        /// <param name="option">WriteXmlOptions.IncludeChildren for recursive serialization</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In Dirty mode, an object with no dirty bits writes no element at all, and its
            // children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // hostname, kernelName, kernelRelease, kernelVersion, name, sacl and type have no
            // dirty bit and appear only under AllConfig. An AllConfig write therefore emits all
            // eleven named attributes plus any extras, while a Dirty write after setting only
            // ChildAction emits just childAction.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("hostname", this.hostname);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("kernelName", this.kernelName);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("kernelRelease", this.kernelRelease);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("kernelVersion", this.kernelVersion);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("type", this.type);
            }
            // Extra properties share bit 8; their keys pass through FirstCharLower here and
            // FirstCharUpper on load.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children go inside this element, before it closes, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load the given XML into FENVEZO MO object. Overwrite MO onpect with the state in XML file. Typically this method is used to instantiate a FenvezoMoObject that was previously saved to xml using WriteXml method. Any missing attributes in XML file leaves the attribute in its original state (carry forward state). 
        /// <para/>It expects the XmlReader to be pointing at the xml node corresponding to this managed object defined by static meta attributes in this class like XmlAttribute, ClassId etc.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <returns>None</returns>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement is false once the
            // reader is on an attribute; a self-closing element would otherwise enter the child
            // loop.
            bool IsNew = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes present overwrite their fields, and absent ones keep their current
            // values, so loading into an existing object merges state.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "hostname":
                            hostname = r.Value;
                            break;

                        case "kernelName":
                            kernelName = r.Value;
                            break;

                        case "kernelRelease":
                            kernelRelease = r.Value;
                            break;

                        case "kernelVersion":
                            kernelVersion = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            sacl = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "type":
                            type = r.Value;
                            break;

                        // Unrecognized attributes are kept for WriteXml to emit again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception e) {
                    // Keeps the raw text of any attribute whose handling throws, under its
                    // capitalized name.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }   
            }
            // A self-closing element has no children or end tag, so the reader stays on its last
            // attribute.
            if (IsNew)
                return;

            // Reads until an end tag. A child loaded this same way consumes up to its own end tag,
            // so the EndElement seen here closes this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its tag name and added before it loads, and it
                    // gets the same handle.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns "os", matching the fixed rn pattern in Meta, so unlike OsEthIntf.MakeRn
        /// it takes no name.
        /// </summary>
        public static string MakeRn()
        {
            return "os";
        }

        public OsInstance()
        {
        }

        /// <summary>
        /// Runs once before the class is first used. The Sacl and Status patterns accept
        /// comma-separated keyword lists of at most five and four entries. Type lists the six
        /// values repeated by the TYPE_ constants, and the hostname and kernel properties have no
        /// pattern.
        /// </summary>
        static OsInstance()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null,null, new string[0], new string[] { "0-4294967295" });
            KernelNameMeta = new UcsPropertyMeta("KernelName", "kernelName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null,null, new string[0], new string[] { "0-4294967295" });
            KernelReleaseMeta = new UcsPropertyMeta("KernelRelease", "kernelRelease", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null,null, new string[0], new string[] { "0-4294967295" });
            KernelVersionMeta = new UcsPropertyMeta("KernelVersion", "kernelVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null,null, new string[0], new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null,null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // SaclMeta carries Version302a, while every other property here carries Version101e.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] names = new string[] { "Linux", "PnuOS", "Solaris", "VMWareESX", "Windows", "unspecified" };
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null,null, names, new string[] { "0-4294967295" });
            // Class metadata: the tag osInstance, the rn "os", the child classes OsEthBondIntf and
            // OsEthIntf, the read-only privilege and all ten property metas.
            Meta = new UcsMoMeta("OsInstance", "osInstance", "os", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] { "OsEthBondIntf", "OsEthIntf" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, HostnameMeta, KernelNameMeta, KernelReleaseMeta, KernelVersionMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
