namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using Calranex.Fenvezo;
    
    
    ///<summary>
    ///<c>PolicyDns</c> is a generated class that represents the managed object <c>policyDns</c>. 
    ///</summary>
    public class PolicyDns : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of Source. SourceMeta lists these same three constants, so keep them in
        /// step.
        /// </summary>
        public const string SOURCE_LOCAL = "local";

        public const string SOURCE_PENDING_POLICY = "pending-policy";

        public const string SOURCE_POLICY = "policy";

        /// <summary>
        /// childAction and source own bits 16 and 32. Bits 1, 2, 4 and 8 are the literal tests in
        /// WriteXml for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;

        private const uint FLD_MASK0_SOURCE = 32;

        /// <summary>
        /// 1+2+4+8+16+32 = 63, every tracked bit. A new tracked field needs an unused bit and a
        /// wider mask.
        /// </summary>
        private const uint FLD_MASK0 = 63;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SourceMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;

        private string sacl;

        private string source;

        /// <summary>
        /// Must match the privileges given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "aaa",
                "admin",
                "ext-lan-config"};

        public override void MarkDirty()
        {
            // Marks every tracked attribute, so a later Dirty write sends all of them.
            dirtyMask0 = PolicyDns.FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= PolicyDns.FLD_MASK0_CHILDACTION;
            }
        }

        ///<summary>
        ///SACL flags for client visibility.
        ///</summary>
        public string Sacl
        {
            // Read-only, with no dirty bit, so sacl is written only with WriteXmlOption.All.
            get
            {
                return this.sacl;
            }
        }

        public string Source
        {
            get
            {
                return this.source;
            }
            set
            {
                // Assigning the current value again still marks the field dirty.
                this.source = value;
                this.dirtyMask0 |= PolicyDns.FLD_MASK0_SOURCE;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException for a ManagedObject that is not a UcsBase.
            base.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "policyDns", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty, a Dirty write emits no element at all.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Only a full write includes read-only attributes.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_SOURCE) != 0))
            {
                w.WriteAttributeString("source", this.source);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
            {
                // The keys were capitalised on load and are lowered here, so "fooBar" comes back
                // as "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Child elements are nested before the end tag is written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        ///Callback to construct the object's MO from a response XML
        ///</summary>
        ///<param name="r">
        ///XmlReader containing the start element of the managed object in the response XML
        ///</param>
        ///<param name="handle">
        ///Handle object for accessing FENVEZO device
        ///</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, since moving to an attribute makes IsEmptyElement report false.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string localName = r.Name;
                    if ((localName == "dn"))
                    {
                        dn = r.Value;
                        continue;
                    }
                    if ((localName == "childAction"))
                    {
                        childAction = r.Value;
                        continue;
                    }
                    if ((localName == "rn"))
                    {
                        rn = r.Value;
                        continue;
                    }
                    if ((localName == "source"))
                    {
                        source = r.Value;
                        continue;
                    }
                    if ((localName == "sacl"))
                    {
                        sacl = r.Value;
                        continue;
                    }
                    if ((localName == "status"))
                    {
                        status = r.Value;
                        continue;
                    }
                    // Unknown attributes are kept for the round trip back through WriteXml.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    // On any exception the attribute is still kept, as an extra property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading stops here.
            if (isEmpty)
            {
                return;
            }
            // This loop ends at the first EndElement. That works because each child reads through
            // its own end tag before returning.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Only elements become children; every other node type is passed over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The class is chosen from the element name, and the child shares this object's
                // handle.
                UcsBase t = ClassFactory.CreateObject(r.Name);
                this.child.Add(t);
                t.LoadFromXml(r, handle);
            }
        }

        ///<summary>
        ///RN template to construct part of this managed object's DN property.
        ///</summary>
        public static string MakeRn()
        {
            // Must equal the rn template "dns-ctrl" in Meta.
            return "dns-ctrl";
        }

        static PolicyDns()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // The sacl pattern takes at most five comma-separated flags, such as "none" or
            // "del,mod,addchild". Its version constant is later than the rest.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, default(uint?), null, new string[] {
                        SOURCE_LOCAL,
                        SOURCE_PENDING_POLICY,
                        SOURCE_POLICY}, new string[] {
                        "0-4294967295"});
            // Up to four comma-separated states, such as "removed" or "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            Meta = new UcsMoMeta("PolicyDns", "policyDns", "dns-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "PolicyControlledInstance",
                        "PolicyControlledType"}, new string[] {
                        "aaa",
                        "admin",
                        "ext-lan-config"}, new UcsPropertyMeta[] {
                        PolicyDns.DnMeta,
                        PolicyDns.RnMeta,
                        PolicyDns.SaclMeta,
                        PolicyDns.SourceMeta,
                        PolicyDns.StatusMeta});
        }
    }
}
