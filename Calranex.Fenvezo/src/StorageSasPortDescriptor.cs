/*
 * Represents one SAS port descriptor record that is filled from an XML element and written back
 * out as XML. LoadFromXml copies attributes straight into fields and builds nested child objects
 * recursively through ClassFactory, while the Id and ChildAction setters record changes as bits in
 * the inherited dirtyMask0. WriteXml reads that mask: in Dirty mode it emits only attributes whose
 * bit is set, and skips the element entirely when nothing is dirty, whereas Default mode writes
 * every attribute, including the read-only ones. MakeRn builds, from an Id, the relative name that
 * the Meta naming pattern describes.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class StorageSasPortDescriptor : FenvezoManagedObject
    {
    #region GENERATED propertyMeta
        /// <summary>
        /// Dn is read-only with a length range of 0 to 256 characters; Rn below uses the same
        /// range, and LinkDescr allows up to 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only Naming property, so it is the value that fills the [Id] slot of the Meta
        /// pattern and is the argument of MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LinkDescrMeta = new UcsPropertyMeta("LinkDescr", "linkDescr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of at most five tokens, four followed by a
        /// comma plus one final token; "del,mod" is an example that matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to four comma-separated
        /// tokens, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern "sas-port-desc-[Id]" is the shape MakeRn produces, and the property array
        /// lists all six property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageSasPortDescriptor", "storageSasPortDescriptor", "sas-port-desc-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DnMeta, IdMeta, LinkDescrMeta, RnMeta, SaclMeta, StatusMeta });


        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 directly for dn, rn, status and
        /// the extra properties, so ChildAction and Id take the next two bits; FLD_MASK0 is 0x3f,
        /// the union of all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_ID = 0x20u;
        private const uint FLD_MASK0 = 0x3fu;
    #endregion GENERATED propertyMeta
        private string childAction;
        private uint id;
        private string linkDescr;
        private string sacl;

        /// <summary>
        /// Sets every masked bit, so a following Dirty-mode WriteXml emits all masked attributes,
        /// not just the ones changed through setters.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

		#region PROPERTIES
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Sets bit 0x10 so Dirty-mode output includes childAction; the bit is set even
                // when the new value equals the old one.
                this.dirtyMask0 |= (uint)0x10;
                this.childAction = value;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Sets bit 0x20; LoadFromXml assigns the field directly and leaves this bit
                // untouched.
                this.dirtyMask0 |= (uint)0x20;
                this.id = value;
            }
        }

        /// <summary>
        /// Only LoadFromXml fills linkDescr, and WriteXml emits it only in Default mode.
        /// </summary>
        public string LinkDescr
        {
            get
            {
                return this.linkDescr;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
		#endregion PROPERTIES

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "storageSasPortDescriptor", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
			if(option == WriteXmlOption.Dirty)
			{
				// In Dirty mode nothing is written, not even an empty element, when IsDirty
				// reports no changes.
				if(!this.IsDirty())
				{
					return;
				}
			}
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            // linkDescr and sacl have no dirty bit, so they are written only under
            // WriteXmlOption.Default and are left out for every other option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("linkDescr", this.linkDescr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // One bit, 0x8, gates all extra properties together; each key is written with its
            // first character lowered, reversing the uppercasing done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool emptyElement = r.IsEmptyElement;

            this.SetHandle(handle);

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
                        case "id":
                            // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
                            // below then keeps the raw text as an extra property, id keeps its
                            // previous value, and the load goes on.
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "linkDescr":
                            this.linkDescr = r.Value;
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
                            // Unknown attribute names are kept with their first character
                            // uppercased so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to the parent.
            if (emptyElement)
                return;

            // Each child element is created from its tag name and loads itself with the same
            // handle; the loop stops at this element's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
						UcsBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, handle);
                }
            }
        }

		public static string MakeRn(uint id)
		{
			// For id 7 this returns "sas-port-desc-7".
			return string.Format("sas-port-desc-{0}", id.ToString());
		}
        public static string[] AccessPrivilege = new [] {
            "",
        };

        public StorageSasPortDescriptor():base()
        {
        }

    }
}
