/*
 * Models a read-only managed object named by a 32-bit Id, whose relative name is pchanid-<Id>, and
 * moves its state to and from XML. Static property metadata describes each attribute, and Meta
 * ties them together with the naming pattern and access privilege. LoadFromXml fills the fields
 * straight from the element's attributes and builds any child elements through ClassFactory. The
 * Id and ChildAction setters set bits in dirtyMask0, and WriteXml checks those bits when asked for
 * DirtyOnly output. Loading assigns fields directly, so it sets no dirty bits itself.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    public class EtherPortChanIdElem : FenvezoManagedObject
    {
        /// <summary>
        /// Used internally - do not change or delete.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010U;
        private const uint FLD_MASK0_ID = 0x00000020U;
        /// <summary>
        /// All six dirty bits: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10
        /// ChildAction and 0x20 Id, as tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000003FU;

        public static readonly UcsPropertyMeta AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// <pre>
        /// Id of the element
        /// 
        /// The range of valid values is:
        /// 
        /// 0 - 4294967295
        /// </pre>
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta PrevAssignedToDnMeta = new UcsPropertyMeta("PrevAssignedToDn", "prevAssignedToDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Accepts up to five comma-separated values from none, del, mod, addchild and cascade, for
        /// example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Accepts up to four comma-separated values from removed, created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Counter, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// The naming pattern "pchanid-[Id]" is the form MakeRn builds, and the privilege list
        /// matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EtherPortChanIdElem", "etherPortChanIdElem", "pchanid-[Id]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] {AssignedToDnMeta, DnMeta, IdMeta, PrevAssignedToDnMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// Set only from XML attributes in LoadFromXml and exposed through getters only.
        /// </summary>
        private string assignedToDn;

        private string childAction;

        private uint id;

        private string prevAssignedToDn;

        private string sacl;

        public static string[] AccessPrivilege = new string[] { "read-only", };

        public override void MarkDirty()
        {
            // Assigns the mask rather than ORing it, so a mask of 0x20 becomes 0x3F and the next
            // DirtyOnly write emits dn, rn, status, extras, childAction and id.
            dirtyMask0 = FLD_MASK0;
        }

        public string AssignedToDn
        {
            get
            {
                return this.assignedToDn;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The bit is set on every assignment, even when the value is unchanged.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// <pre>
        /// Id of the element
        /// 
        /// The range of valid values is:
        /// 
        /// 0 - 4294967295
        /// </pre>
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string PrevAssignedToDn
        {
            get
            {
                return this.prevAssignedToDn;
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
            // The cast throws InvalidCastException for an object that does not derive from
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "etherPortChanIdElem", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Returning before WriteStartElement means a clean object writes no element at all
            // under DirtyOnly, children included.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // assignedToDn, prevAssignedToDn and sacl are written only under AllConfig, never
            // under DirtyOnly or any other option.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }

            // Any option other than DirtyOnly writes the attribute; under DirtyOnly it needs its
            // bit, so after only setting Id (mask 0x20) this is skipped and id is written.
            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000001U)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & FLD_MASK0_ID)))
            {
                // XmlConvert writes the uint in invariant digits, the same form LoadFromXml parses
                // back.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("prevAssignedToDn", this.prevAssignedToDn);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000002U)))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000004U)))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000008U)))
            {
                // Keys are stored with an upper-case first letter and lowered here, so an
                // attribute read as "fooBar" is stored as "FooBar" and written again as "fooBar".
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }

            // Children are written inside this element before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A value that is not a uint, such as "-1" or "4294967296", throws
                            // here; the catch then keeps the raw text under "Id" and leaves the id
                            // field unchanged.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "prevAssignedToDn":
                            this.prevAssignedToDn = r.Value;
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
                            // Attributes with no matching field are kept so WriteXml can emit them
                            // again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception e)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            UcsBase mo;
            // An empty element has no content or end tag, so reading on would consume the parent's
            // nodes.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag reached here closes this element, because each child's
                // LoadFromXml reads through its own content before control returns.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class is chosen by its element name, and the same handle is
                    // passed down to it.
                    mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(uint id)
        {
            // For example id 7 gives "pchanid-7".
            return System.String.Format(@"pchanid-{0}", id.ToString());
        }
    }
}
