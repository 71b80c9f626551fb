namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using Calranex.Fenvezo;
    
    
    ///<summary>
    ///<c>PolicyDiscovery</c> is a generated class that represents the managed object <c>policyDiscovery</c>. 
    ///</summary>
    public class PolicyDiscovery : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of Source. SourceMeta lists exactly these three, so a value added or
        /// dropped here must change there too.
        /// </summary>
        public const string SOURCE_LOCAL = "local";

        public const string SOURCE_PENDING_POLICY = "pending-policy";

        public const string SOURCE_POLICY = "policy";

        /// <summary>
        /// childAction and source use dirty bits 16 and 32. Bits 1, 2, 4 and 8 are tested as
        /// literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;

        private const uint FLD_MASK0_SOURCE = 32;

        /// <summary>
        /// All six bits together: 1+2+4+8+16+32 = 63. A new tracked field needs a free bit, and
        /// this mask must grow to cover it.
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
        /// Same privilege list as the one passed to Meta; keep the two equal.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "pn-policy"};

        public override void MarkDirty()
        {
            // Flags every tracked attribute, so a Dirty write then sends the full set rather than
            // only the changed ones.
            dirtyMask0 = PolicyDiscovery.FLD_MASK0;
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
                this.dirtyMask0 |= PolicyDiscovery.FLD_MASK0_CHILDACTION;
            }
        }

        ///<summary>
        ///SACL flags for client visibility.
        ///</summary>
        public string Sacl
        {
            // There is no setter and no dirty bit, so sacl is written only with
            // WriteXmlOption.All.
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
                // The dirty bit is set even when the new value equals the old one.
                this.source = value;
                this.dirtyMask0 |= PolicyDiscovery.FLD_MASK0_SOURCE;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            base.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "policyDiscovery", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing dirty, not even an empty element is written.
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
            // Read-only attributes go out only with All, never in a Dirty write or any other
            // partial write.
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
                // LoadFromXml stores unknown attributes with a capital first letter, and they are
                // lowered again here. An attribute "fooBar" is kept as "FooBar" and written back
                // as "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag.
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
            // Must be read before moving to the attributes, because IsEmptyElement is false while
            // the reader sits on an attribute.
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
                    // Attributes without a field of their own are kept, so WriteXml can send them
                    // back unchanged.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    // Any failure while handling an attribute falls back to keeping it as an extra
                    // property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag to read up to.
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement met
            // here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone selects the class to build. The same handle is passed
                // down to every child.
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
            // Must equal the rn template "discovery-ctrl" given to Meta.
            return "discovery-ctrl";
        }

        static PolicyDiscovery()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // Sacl carries a later version constant than the other properties. The pattern allows
            // up to five comma-separated flags, such as "del,mod", and also matches an empty
            // string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, default(uint?), null, new string[] {
                        SOURCE_LOCAL,
                        SOURCE_PENDING_POLICY,
                        SOURCE_POLICY}, new string[] {
                        "0-4294967295"});
            // Up to four comma-separated states, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            Meta = new UcsMoMeta("PolicyDiscovery", "policyDiscovery", "discovery-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "PolicyControlledInstance",
                        "PolicyControlledType"}, new string[] {
                        "admin",
                        "pn-policy"}, new UcsPropertyMeta[] {
                        PolicyDiscovery.DnMeta,
                        PolicyDiscovery.RnMeta,
                        PolicyDiscovery.SaclMeta,
                        PolicyDiscovery.SourceMeta,
                        PolicyDiscovery.StatusMeta});
        }
    }
}
