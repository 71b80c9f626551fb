using System.Xml;

using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
    /// <summary>
    /// One alert e-mail destination; the address is its naming property and forms its rn.
    /// </summary>
    public class CallhomeDest : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EmailMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Bits 1 to 8 are held by the base class fields, so the own flags are 16 and 32.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;

        private const uint FLD_MASK0_EMAIL = 32;

        /// <summary>
        /// All six flags set: 1+2+4+8+16+32 = 63.
        /// </summary>
        private const uint FLD_MASK0 = 63;

        public static string[] AccessPrivilege = { "admin", "operations" };

        private string childAction;

        private string email;

        private string sacl;

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                // Email names the object, so changing it names a different destination rather than
                // renaming this one.
                this.dirtyMask0 |= FLD_MASK0_EMAIL;
                this.email = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "callhomeDest", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Nothing is written for an unchanged object when only changes are sent.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & FLD_MASK0_EMAIL) != 0))
            {
                w.WriteAttributeString("email", this.email);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // sacl is read-only and is sent only in Normal mode.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Bit 8 covers every extra property together; they are sent all or none.
            if (option != WriteXmlOption.Dirty
                || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElem = r.IsEmptyElement;
            this.SetHandle(handle);
            // Any attribute that is unknown or fails to load lands in xtraProperty with its first
            // letter upper-cased.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "email":
                            this.email = r.Value;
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
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (isEmptyElem)
            {
                return;
            }

            // Nested elements are created through the factory by tag name and added as children
            // before they load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase x = ClassFactory.CreateObject(r.Name);
                    this.child.Add(x);
                    x.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string email)
        {
            return string.Format("email-{0}", email);
        }

        static CallhomeDest()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            // Email is a Naming property, set when the object is made and part of its rn.
            EmailMeta = new UcsPropertyMeta("Email", "email", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The rn pattern "email-[Email]" agrees with MakeRn; access is for "admin" and
            // "operations".
            Meta = new UcsMoMeta("CallhomeDest", "callhomeDest", "email-[Email]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "operations" }, new UcsPropertyMeta[] { DnMeta, EmailMeta, RnMeta, SaclMeta, StatusMeta });
        }
    }
}
