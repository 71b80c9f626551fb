/*
 * Holds one catalog record, named by its disk value, as plain strings that are read from an XML
 * element and written back out as one. LoadFromXml fills the fields from matching attributes,
 * keeps unknown attributes in xtraProperty and recursively loads nested elements as children built
 * by ClassFactory. WriteXml mirrors this: it writes all attributes in Default mode and only the
 * tag and children otherwise, and in Dirty mode it writes nothing unless IsDirty reports a change.
 * MakeRn and the pid-hdd-[Disk] pattern in Meta both derive the relative name from the disk value.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PidCatalogHdd : ZalveroManagedObject
    {
        
        /// <summary>
        /// Overwrites dirtyMask0 with the low four bits, clearing any other bits that were set
        /// earlier.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other getters, this is restricted to subclasses and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Controller
        {
            get
            {
                return controller;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
        }

        public string Disk
        {
            get
            {
                return disk;
            }
        }

        public string Model
        {
            get
            {
                return model;
            }
        }

        public string Pid
        {
            get
            {
                return pid;
            }
        }

        public string Serialnumber
        {
            get
            {
                return serialnumber;
            }
        }

        public string Vendor
        {
            get
            {
                return vendor;
            }
        }

        /// <summary>
        /// Casts to UcsBase before storing, so passing any other ManagedObject throws
        /// InvalidCastException and leaves child unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Binary 1111, the mask that MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Attribute names for output come from these metas' XmlAttribute, while input is matched
        /// against literals in LoadFromXml, so renaming an attribute means changing both places.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerMeta = new UcsPropertyMeta("Controller", "controller", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Disk is the only property with AccessType.Naming, and it supplies [Disk] in Meta's
        /// pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DiskMeta = new UcsPropertyMeta("Disk", "disk", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SerialnumberMeta = new UcsPropertyMeta("Serialnumber", "serialnumber", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// No numeric arguments; the pattern accepts up to four comma-separated words from removed,
        /// created, modified and deleted, such as "deleted" or "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Collects the XML tag, the pid-hdd-[Disk] naming pattern, the privilege names and the 10
        /// property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogHdd", "pidCatalogHdd", "pid-hdd-[Disk]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Server, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ControllerMeta, DescriptionMeta, DiskMeta, DnMeta, ModelMeta, PidMeta, RnMeta, SerialnumberMeta, StatusMeta, VendorMeta });

        /// <summary>
        /// Initialising this field reads PidCatalogHddModular.Meta.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = PidCatalogHddModular.Meta;

        // Method definitions.
        public static string MakeRn(String disk)
        {
            // For disk "2" this returns "pid-hdd-2", the same form as Meta's pattern.
            return string.Format("pid-hdd-{0}", disk);
        }

        public PidCatalogHdd() : base()
        {
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Skips an unchanged object entirely in Dirty mode, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Outside Default mode every attribute below is left out, so the element carries only
            // its children.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(ControllerMeta.XmlAttribute, controller);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(DescriptionMeta.XmlAttribute, description);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(DiskMeta.XmlAttribute, disk);
            // dn, rn and status are inherited fields, not ones declared in this class.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(DnMeta.XmlAttribute, dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(ModelMeta.XmlAttribute, model);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(PidMeta.XmlAttribute, pid);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(RnMeta.XmlAttribute, rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(SerialnumberMeta.XmlAttribute, serialnumber);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(StatusMeta.XmlAttribute, status);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(VendorMeta.XmlAttribute, vendor);
            // Children are written after the attributes, since XmlWriter rejects attributes once
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the reader moves onto attribute nodes, where IsEmptyElement no
            // longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is stored here and passed to every child.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Exact, case-sensitive match; any other name, including a differently cased
                    // one, takes the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "controller":
                            this.controller = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "disk":
                            this.disk = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "pid":
                            this.pid = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serialnumber":
                            this.serialnumber = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Stored under the name with its first letter upper-cased: "rackId"
                            // becomes "RackId".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the try falls back to recording the attribute under the
                    // same key.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element ends here, with no end tag to read.
            if (empty) return;
            // Stops at the first EndElement it sees, which is this element's own only if each
            // child's LoadFromXml has consumed its subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Model type 0 is used when there is no handle; otherwise the handle must be
                    // an ZalveroHandle, or the cast throws.
                    var x = ClassFactory.CreateObject(r.Name, handle == null ? 0 : ((ZalveroHandle) handle).ModelType);
                    // The child is listed before loading, so a child that throws while loading is
                    // still in the list.
                    child.Add(x);
                    x.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The privilege names given to Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
        // Property definitions.
        private string childAction;
        /// <summary>
        /// Raw attribute text, unparsed; each field stays null until its attribute is read.
        /// </summary>
        private string controller;
        private string description;
        private string disk;
        private string model;
        private string pid;
        private string serialnumber;
        private string vendor;
    }
}
