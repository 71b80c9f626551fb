/*
 * Represents one named entry, addressed by the relative name pci-slotid-entry-<Name>, as a managed
 * object that can be written to and read from XML. It has a read-only numeric Id and Sacl and a
 * writable Name and ChildAction. The setters record changes in the inherited dirtyMask0 bit field,
 * and WriteXml reads those bits so that a Dirty write emits only the changed attributes.
 * LoadFromXml fills the fields from an element's attributes and keeps unknown or unparsable
 * attributes in xtraProperty so WriteXml can write them back. It also builds a child object
 * through ClassFactory for each nested element.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPciSlotIdEntry : FenvezoManagedObject
    {
        /// <summary>
        /// WriteXml uses bits 0 to 3 of dirtyMask0 for dn (1), rn (2), status (4) and the extra
        /// properties (8), so this class's own fields start at bit 4: ChildAction is 0x10 and Name
        /// is 0x20.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION			= 1U << 4;
        private const uint FLD_MASK0_NAME				= 1U << 5;
        /// <summary>
        /// All six bits together: 0xF | 0x10 | 0x20 = 0x3F. MarkDirty assigns this value so that a
        /// Dirty write emits every tracked attribute.
        /// </summary>
        private const uint FLD_MASK0						= 0xFU | (uint) FLD_MASK0_CHILDACTION | (uint) FLD_MASK0_NAME;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, 0, 256, 
			                                               null, new string[] {}, 
			                                               new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ushort), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, null, null, 
			                                               null, new string[] {}, 
			                                               new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access with a pattern of 1 to 16 characters; this value fills the [Name] slot of
        /// the relative-name template used by Meta and MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.Naming, null, null, 
			                                               @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, 
			                                               new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, 0, 256, 
			                                               null, new string[] {}, 
			                                               new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, null, null, 
			                                               @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, 
			                                               new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadWrite, null, null, 
			                                               @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, 
			                                               new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the XML element name equipmentPciSlotIdEntry and the relative-name template
        /// pci-slotid-entry-[Name] to the six property metadata objects above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPciSlotIdEntry", "equipmentPciSlotIdEntry", "pci-slotid-entry-[Name]", 
			    _VersionMeta.Version312b,
			    UcsMoMeta.AccessType.InputOutput, 
			    new string[] {},
			    new string[]{""},
			    new UcsPropertyMeta[] {DnMeta,IdMeta,NameMeta,RnMeta,SaclMeta,StatusMeta});

        /// <summary>
        /// Backing fields. id and sacl have no setters, so LoadFromXml is the only shown code that
        /// assigns them.
        /// </summary>
        private string childAction;
        private ushort id;
        private string name;
        private string sacl;

        public /*constructor*/ EquipmentPciSlotIdEntry()
        {
        }

               /// <summary>
               /// Assigns the mask instead of OR-ing into it, so afterwards every tracked attribute
               /// counts as changed.
               /// </summary>
               public override void MarkDirty()
        {
			dirtyMask0 = FLD_MASK0;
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
                // Sets bit 0x10 so that a Dirty write includes childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                // Sets bit 0x20 so that a Dirty write includes name; the value is not checked
                // against the NameMeta pattern.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }


        /// <summary>
        /// Read-only. The value comes only from the id attribute in LoadFromXml and stays 0 if that
        /// attribute is missing or fails to parse.
        /// </summary>
        public ushort Id
        {
            get
            {
                return this.id;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }


        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. Adding a child sets no
        /// dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
		    this.child.Add((UcsBase)mo);
		}


        /// <summary>
        /// Write the object attributes and its children to the XmlWriter object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
			// Passes this class's own element name, so both overloads share one attribute-writing
			// path.
			WriteXml(w, "equipmentPciSlotIdEntry", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
			// Each writable attribute follows the same rule: it is written for any option other
			// than Dirty, and in Dirty mode only when its bit is set. Example: if dirtyMask0 was 0
			// and only Name is then set, the mask is 0x20 and a Dirty write emits just the name
			// attribute.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotIdEntry.FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			// Bit 1 is the dn flag.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// Read-only attributes are written only with the Default option, so neither a Dirty
			// write nor any other option includes them.
			if(option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("id", id.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotIdEntry.FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			// Bit 2 is the rn flag, bit 4 is the status flag and bit 8 is the extra-properties
			// flag.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if(option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
			{
				// Extra properties are written with their first letter lowered, undoing the
				// FirstCharUpper applied on load, so an unknown attribute survives a
				// load-and-write round trip.
				foreach (string fieldName in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(fieldName), this.xtraProperty[fieldName].ToString());
				}
			}
			// Children are written inside this element, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


        /// <summary>
        /// Intializes this object from the provided XmlReader object.
        /// The reader is left at the EndElement of that tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool root = r.IsEmptyElement;
			SetHandle(handle);

			// Each attribute is matched by its exact XML name; any other name falls to the default
			// case.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "id":
							// XmlConvert.ToUInt16 throws on text that is not numeric or lies
							// outside 0 to 65535, and the catch below then stores the text
							// instead. Example: id="70000" leaves id at 0 and puts "70000" under
							// Id in xtraProperty.
							this.id = XmlConvert.ToUInt16(r.Value);
							break;
						case "name":
							this.name = r.Value;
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
				catch (Exception)
				{
					// A failed conversion keeps the raw text under the capitalised attribute name
					// instead of dropping it.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag, so returning here stops the method
			// from reading into the parent's nodes.
			if (root) return;

			// Each nested element's own LoadFromXml consumes up to its end tag, so the first
			// EndElement this loop sees belongs to this element.
			while (r.Read())
			{
				// stop at end element 
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the type from the element name, and the same handle is
					// passed down to every child.
					UcsBase c = ClassFactory.CreateObject(r.Name);
					child.Add(c);
					c.LoadFromXml(r, handle);
				}
			}
		}

        /// <summary>
        /// Example: MakeRn("slot1") returns "pci-slotid-entry-slot1", which matches the template in
        /// Meta; the name is not checked against its pattern here.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("pci-slotid-entry-{0}", name);
}

		/// <summary>
		/// Hides the base member with a one-element array that holds an empty string.
		/// </summary>
		public static new string[] AccessPrivilege =
		{ ""
		};
	}
}
