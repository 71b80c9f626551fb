/*
 * Maps the managed object with rn "system-policies" to and from XML, in the same way as the other
 * generated managed objects. Metadata records five properties and the "read-only" privilege. Five
 * dirty bits decide what a Dirty write emits. PropAcl and Sacl are read-only, so they are loaded
 * but written only in full Default output. Loading also builds the child subtree through
 * ClassFactory.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class PolicySystemEp : FenvezoManagedObject
    {
        public override void MarkDirty()
        {
            // 31 is 0x1F: dn 1, rn 2, status 4, extra properties 8 and childAction 0x10. There is
            // no source field here, so the 0x20 bit is not used.
            dirtyMask0 = 31; 
        }

        public static readonly  UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
        /// <summary>
        /// This is the only property typed ulong. It is parsed with XmlConvert on load and
        /// formatted back with XmlConvert on write.
        /// </summary>
        public static readonly  UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" }  );
        public static readonly  UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
        public static readonly  UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" }  );
        public static readonly  UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" }  );

        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicySystemEp", "policySystemEp", "system-policies", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new string[] { "AdaptorHostEthIfProfile", "LsbootPolicy", "NwctrlDefinition", "PowerPolicy", "SolPolicy" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta });

        private string childAction;
        private ulong propAcl;
        private string sacl;

        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// With one named field bit at 0x10, the mask of all defined bits is 31 rather than the 63
        /// used by objects that also have source.
        /// </summary>
        private const uint FLD_MASK0 = 31;

        public static string[] AccessPrivilege = new string[] { "read-only" };

protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        public ulong PropAcl {get{return propAcl;} }
        public string Sacl {get{return sacl;} }
        public void AddChild(ManagedObject mo) { this.child.Add((UcsBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "policySystemEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
            {
                w.WriteAttributeString("dn", dn);
            }
            // Like sacl, propAcl has no dirty bit and is emitted only with the Default option. A
            // Dirty write never includes it.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) 
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            for (int i = 0; i < r.AttributeCount; i++) 
            {
                r.MoveToNextAttribute();
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        // Text that is not a number, or is out of range for ulong, makes ToUInt64
                        // throw. The catch below then stores the raw text in xtraProperty, and
                        // propAcl keeps its earlier value, 0 if it was never set.
                        case "propAcl": propAcl = XmlConvert.ToUInt64(r.Value); break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) return;
            // Child elements are not matched against a fixed list. Any element name is handed to
            // ClassFactory.CreateObject and the result is appended to child.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r,handle);
                }
            }
        }

        /// <summary>
        /// Returns the same fixed rn given as the third argument of Meta. Every instance shares one
        /// rn under its parent.
        /// </summary>
        public static string MakeRn()
        {
            return "system-policies";
        }
    }
}
