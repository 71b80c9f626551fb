/*
 * Represents one static iSCSI target entry as a managed object that round-trips through XML.
 * LoadFromXml fills the fields from attributes and recursively builds children, and WriteXml
 * writes them back. Writable properties, including Port and Priority, set bits in the inherited
 * dirtyMask0, so a Dirty write sends only the changed attributes. operAuthProfileName, propAcl and
 * sacl are written only with All. The relative name comes from Priority, as shown by the
 * [Priority] rn pattern in Meta and by MakeRn.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class VnicIScsiStaticTargetIf : FenvezoManagedObject
    {
        /// <exclude/>
        private const uint FLD_MASK0_AUTHPROFILENAME = (uint)0x1u << 4;
        
        /// <exclude/>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x1u << 5;
        
        /// <exclude/>
        private const uint FLD_MASK0_IPADDRESS = (uint)0x1u << 6;
        
        /// <exclude/>
        private const uint FLD_MASK0_NAME = (uint)0x1u << 7;
        
        /// <exclude/>
        private const uint FLD_MASK0_PORT = (uint)0x1u << 8;
        
        /// <exclude/>
        private const uint FLD_MASK0_PRIORITY = (uint)0x1u << 9;

        /// <exclude/>
        private const uint FLD_MASK0 = (uint)0x1u << 0 | (uint)0x1u << 1 | (uint)0x1u << 2 | (uint)0x1u << 3 | (uint)0x1u << 4 | (uint)0x1u << 5 | (uint)0x1u << 6 | (uint)0x1u << 7 | (uint)0x1u << 8 | (uint)0x1u << 9;

        /// <summary>
        /// PortMeta gives the range 1-65535, and PriorityMeta gives 1-2 with Implicit access; the
        /// other descriptors carry 0-4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta AuthProfileNameMeta = new UcsPropertyMeta("AuthProfileName", "authProfileName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_PORT, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The IpAddress pattern expects four dot-separated groups of one to three digits, for
        /// example 10.0.0.5.
        /// </summary>
        public static readonly UcsPropertyMeta IpAddressMeta = new UcsPropertyMeta("IpAddress", "ipAddress", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_PORT, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,223}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperAuthProfileNameMeta = new UcsPropertyMeta("OperAuthProfileName", "operAuthProfileName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_PORT, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-65535" });
        public static readonly UcsPropertyMeta PriorityMeta = new UcsPropertyMeta("Priority", "priority", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {  }, new string[] { "1-2" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_PORT, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern [Priority] makes the relative name the priority value. Children may be
        /// FaultInst or VnicLun, and ls-storage is added to the privileges.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicIScsiStaticTargetIf", "vnicIScsiStaticTargetIf", "[Priority]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Create, new string[] { "FaultInst", "VnicLun" }, new string[] { "admin", "ls-config", "ls-network", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { AuthProfileNameMeta, DnMeta, IpAddressMeta, NameMeta, OperAuthProfileNameMeta, PortMeta, PriorityMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta });
        private string authProfileName;
        private string childAction;
        private string ipAddress;
        private string name;
        private string operAuthProfileName;
        /// <summary>
        /// Port and priority are stored as unsigned values, and their setters do no range check;
        /// the 1-65535 and 1-2 ranges appear only in the metadata.
        /// </summary>
        private uint port;
        private ushort priority;
        private ulong propAcl;
        private string sacl;

        /// <exclude/>
        public static string[] AccessPrivilege = { "admin", "ls-config", "ls-network", "ls-server", "ls-storage" };

        /// <summary>
        /// Sets bits 0 through 9 (0x3FF): the four inherited bits plus six for authProfileName,
        /// childAction, ipAddress, name, port and priority.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0; // All properties are dirty.
        }
 
        public string AuthProfileName
        {
            get { return authProfileName; }

            set { dirtyMask0 |= FLD_MASK0_AUTHPROFILENAME; authProfileName = value; }
        }

        protected internal string ChildAction
        {
            get { return childAction; }

            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        public string IpAddress
        {
            get { return ipAddress; }

            set { dirtyMask0 |= FLD_MASK0_IPADDRESS; ipAddress = value; }
        }

        public string Name
        {
            get { return name; }

            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        public string OperAuthProfileName
        {
            get { return operAuthProfileName; }
        }

        public uint Port
        {
            get { return port; }

            // For example, setting Port to 3260 sets bit 8 (0x100). With no other bits set, a
            // Dirty write emits only port="3260" on this element.
            set { dirtyMask0 |= FLD_MASK0_PORT; port = value; }
        }

        public ushort Priority
        {
            get { return priority; }

            // Changing Priority changes the value MakeRn would build, but this setter does not
            // recompute rn or dn; they stay as loaded.
            set { dirtyMask0 |= FLD_MASK0_PRIORITY; priority = value; }
        }

        public ulong PropAcl
        {
            get { return propAcl; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name vnicIScsiStaticTargetIf; the other overload accepts
            // any name.
            WriteXml(w, "vnicIScsiStaticTargetIf", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode, an object whose IsDirty is false writes nothing at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }

            w.WriteStartElement(localName);
            
            // Any option other than Dirty writes each writable attribute; Dirty writes only those
            // whose bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTHPROFILENAME) != 0)
                w.WriteAttributeString("authProfileName", authProfileName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 0) != 0)
                w.WriteAttributeString("dn", dn);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IPADDRESS) != 0)
                w.WriteAttributeString("ipAddress", ipAddress);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            
            // operAuthProfileName, propAcl and sacl have no dirty bit, so they are emitted only
            // for All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operAuthProfileName", operAuthProfileName);
            
            // XmlConvert writes numbers with invariant formatting, so port 3260 is written as 3260
            // with no separators.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0)
                w.WriteAttributeString("port", XmlConvert.ToString(port));
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIORITY) != 0)
                w.WriteAttributeString("priority", XmlConvert.ToString(priority));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 1) != 0)
                w.WriteAttributeString("rn", rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 2) != 0)
                w.WriteAttributeString("status", status);
            
            // Extra attributes kept from loading are written back under their key after
            // FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 3) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(key.FirstCharLower(), xtraProperty[key]);
            
            // Children are written before the end element so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "authProfileName":
                            this.authProfileName = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ipAddress":
                            this.ipAddress = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operAuthProfileName":
                            this.operAuthProfileName = r.Value;
                            break;
                        case "port":
                            // The unsigned parses throw on negative or overflowing text; for
                            // example, a priority of 70000 exceeds ushort. The catch then keeps
                            // the text in xtraProperty and leaves the field unchanged.
                            this.port = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "priority":
                            this.priority = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "propAcl":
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
                        default:
                            // Unknown attribute names are kept under FirstCharUpper keys so that
                            // WriteXml can emit them again.
                            xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                }

            }

            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's nodes.
            if (isEmpty) return;
            // Builds each child element through ClassFactory and lets it read its own subtree. The
            // loop stops at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }

        }
        /// <summary>
        /// Formats the priority in decimal; for example, priority 2 gives the rn "2".
        /// </summary>
        public static string MakeRn(ushort priority)
        {
            return string.Format("{0}", priority.ToString());
        }
    }
}
