namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using Calranex.Fenvezo;
    
    
    ///<summary>
    ///<c>PolicyElement</c> is a generated class that represents the managed object <c>policyElement</c>. 
    ///</summary>
    public class PolicyElement : FenvezoManagedObject
    {
        /// <summary>
        /// Values OwnershipMeta allows. Ownership has no setter, so these only describe what a
        /// response may contain.
        /// </summary>
        public const string OWNERSHIP_LOCAL = "local";

        public const string OWNERSHIP_PENDING_POLICY = "pending-policy";

        public const string OWNERSHIP_POLICY = "policy";

        /// <summary>
        /// childAction uses bit 16 and convertedDn bit 32. Bits 1, 2, 4 and 8 are the literal tests
        /// in WriteXml for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;

        private const uint FLD_MASK0_CONVERTEDDN = 32;

        /// <summary>
        /// 63 = 1+2+4+8+16+32, every tracked bit. classType, ownership, policyDn and sacl have no
        /// bit, because they are never part of a Dirty write.
        /// </summary>
        private const uint FLD_MASK0 = 63;

        public static readonly UcsPropertyMeta ClassTypeMeta;

        public static readonly UcsPropertyMeta ConvertedDnMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta OwnershipMeta;

        public static readonly UcsPropertyMeta PolicyDnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;

        private string classType;

        private string convertedDn;

        private string ownership;

        private string policyDn;

        private string sacl;

        /// <summary>
        /// Must match the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};

        public override void MarkDirty()
        {
            // Sets every tracked bit, so a Dirty write then includes convertedDn, dn, rn, status,
            // childAction and extra properties.
            dirtyMask0 = PolicyElement.FLD_MASK0;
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
                this.dirtyMask0 |= PolicyElement.FLD_MASK0_CHILDACTION;
            }
        }

        public string ClassType
        {
            // classType, ownership, policyDn and sacl have getters only. They are filled by
            // LoadFromXml and written only with WriteXmlOption.All.
            get
            {
                return this.classType;
            }
        }

        public string ConvertedDn
        {
            get
            {
                return this.convertedDn;
            }
            set
            {
                // convertedDn is the naming property and feeds MakeRn. Changing it here updates
                // neither rn nor dn.
                this.convertedDn = value;
                // Set even when the value is unchanged, so a Dirty write will carry convertedDn.
                this.dirtyMask0 |= PolicyElement.FLD_MASK0_CONVERTEDDN;
            }
        }

        public string Ownership
        {
            get
            {
                return this.ownership;
            }
        }

        public string PolicyDn
        {
            get
            {
                return this.policyDn;
            }
        }

        ///<summary>
        ///SACL flags for client visibility.
        ///</summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase.
            base.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "policyElement", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing dirty means nothing written, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // The read-only attributes classType, ownership, policyDn and sacl are emitted only in
            // a full write.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("classType", this.classType);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CONVERTEDDN) != 0))
            {
                w.WriteAttributeString("convertedDn", this.convertedDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("ownership", this.ownership);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("policyDn", this.policyDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
            {
                // Extra keys were stored with a capital first letter, and lowering it restores the
                // original attribute name. "fooBar" becomes "FooBar" on load and "fooBar" again
                // here.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are nested inside this element, before its end tag.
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
            // Read before the attribute loop, because on an attribute node IsEmptyElement is
            // false.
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
                    if ((localName == "classType"))
                    {
                        classType = r.Value;
                        continue;
                    }
                    if ((localName == "childAction"))
                    {
                        childAction = r.Value;
                        continue;
                    }
                    if ((localName == "convertedDn"))
                    {
                        convertedDn = r.Value;
                        continue;
                    }
                    if ((localName == "rn"))
                    {
                        rn = r.Value;
                        continue;
                    }
                    if ((localName == "ownership"))
                    {
                        ownership = r.Value;
                        continue;
                    }
                    if ((localName == "policyDn"))
                    {
                        policyDn = r.Value;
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
                    // Attributes with no matching field are kept, so WriteXml can return them.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    // Any exception while handling an attribute leaves it stored as an extra
                    // property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag.
            if (isEmpty)
            {
                return;
            }
            // Relies on each child reading through its own end tag, so the first EndElement here
            // is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Whitespace, text and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class, and the child is loaded with the same handle.
                UcsBase t = ClassFactory.CreateObject(r.Name);
                this.child.Add(t);
                t.LoadFromXml(r, handle);
            }
        }

        ///<summary>
        ///RN template to construct part of this managed object's DN property.
        ///</summary>
        ///<param name="convertedDn">
        ///string to be passed for convertedDn parameter. Refer to the property meta.
        ///</param>
        public static string MakeRn(string convertedDn)
        {
            // A convertedDn of "abc" gives "element-abc", and null gives "element-". The value is
            // inserted unchanged, with no escaping, and matches Meta's template
            // "element-[ConvertedDn]".
            return string.Format("element-{0}", convertedDn);
        }

        static PolicyElement()
        {
            ClassTypeMeta = new UcsPropertyMeta("ClassType", "classType", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // ConvertedDn has Naming access, unlike the other read-only strings. It is the one
            // value the rn is built from.
            ConvertedDnMeta = new UcsPropertyMeta("ConvertedDn", "convertedDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, 1, 510U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            OwnershipMeta = new UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, default(uint?), null, new string[] {
                        OWNERSHIP_LOCAL,
                        OWNERSHIP_PENDING_POLICY,
                        OWNERSHIP_POLICY}, new string[] {
                        "0-4294967295"});
            PolicyDnMeta = new UcsPropertyMeta("PolicyDn", "policyDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // Sacl carries a later version constant than the other properties. It accepts up to
            // five comma-separated flags, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // Up to four comma-separated states, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            Meta = new UcsMoMeta("PolicyElement", "policyElement", "element-[ConvertedDn]", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "PolicyRefReq"}, new string[] {
                        "admin"}, new UcsPropertyMeta[] {
                        PolicyElement.ClassTypeMeta,
                        PolicyElement.ConvertedDnMeta,
                        PolicyElement.DnMeta,
                        PolicyElement.OwnershipMeta,
                        PolicyElement.PolicyDnMeta,
                        PolicyElement.RnMeta,
                        PolicyElement.SaclMeta,
                        PolicyElement.StatusMeta});
        }
    }
}
