/*
 * Represents a named object addressed as pci-slot-suboemid-entry-<Name>, with a read-only SubOemId
 * string and Sacl alongside a writable Name and ChildAction. The setters flag changes in the
 * inherited dirtyMask0, so WriteXml in Dirty mode emits only changed attributes, while the Default
 * option also emits the read-only ones. LoadFromXml copies attributes into fields, keeps unknown
 * names in xtraProperty for write-back, and loads nested elements as child objects created by
 * ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPciSlotSubOEMIdEntry : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are taken by dn, rn, status and the extra properties in
        /// WriteXml, so ChildAction uses 0x10 and Name uses 0x20.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION			= 1U << 4;
        private const uint FLD_MASK0_NAME				= 1U << 5;
        /// <summary>
        /// 0xF | 0x10 | 0x20 = 0x3F, the value that MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0						= 0xFU | (uint) FLD_MASK0_CHILDACTION | (uint) FLD_MASK0_NAME;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, 0, 256, 
			                                               null, new string[] {}, 
			                                               new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access with 1 to 16 characters; the value fills the [Name] slot of the relative
        /// name in Meta and MakeRn.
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
        /// SubOemIdMeta allows this word or, per its range string, a number from 0 to 65535. The
        /// field stays a string, so neither form is parsed or checked here.
        /// </summary>
        public const string SUB_OEM_ID_UNDEFINED = "undefined";
        public static readonly UcsPropertyMeta SubOemIdMeta = new UcsPropertyMeta("SubOemId", "subOemId", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, null, null, 
			                                               null, new string[] { "undefined"}, 
			                                               new string[] {"0-65535"});

        /// <summary>
        /// Ties the element name equipmentPciSlotSubOEMIdEntry and the template
        /// pci-slot-suboemid-entry-[Name] to the six property metadata objects.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPciSlotSubOEMIdEntry", "equipmentPciSlotSubOEMIdEntry", "pci-slot-suboemid-entry-[Name]", 
			    _VersionMeta.Version312b,
			    UcsMoMeta.AccessType.InputOutput, 
			    new string[] {},
			    new string[]{""},
			    new UcsPropertyMeta[] {DnMeta,NameMeta,RnMeta,SaclMeta,StatusMeta,SubOemIdMeta});

        /// <summary>
        /// Backing fields. sacl and subOemId have no setters, so only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string name;
        private string sacl;
        private string subOemId;

        public /*constructor*/ EquipmentPciSlotSubOEMIdEntry()
        {
        }

               /// <summary>
               /// Assigns the full mask instead of OR-ing into it, so every tracked attribute
               /// counts as changed afterwards.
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
                // Sets bit 0x20 so that a Dirty write includes name; the NameMeta pattern is not
                // enforced here.
                dirtyMask0 |= FLD_MASK0_NAME;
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
        /// Returns exactly the text of the subOemId attribute, for example "undefined" or a number
        /// in text form, or null if none was loaded.
        /// </summary>
        public string SubOemId
        {
            get
            {
                return this.subOemId;
            }
        }


        
        /// <summary>
        /// Casts to UcsBase, which throws InvalidCastException for any other type, and sets no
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
			// Passes this class's own element name, so both overloads share one writing path.
			WriteXml(w, "equipmentPciSlotSubOEMIdEntry", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes no element and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
			// A writable attribute is written for any option other than Dirty, and in Dirty mode
			// only when its bit is set. Example: if dirtyMask0 was 0 and only ChildAction is then
			// set, the mask is 0x10 and a Dirty write emits just childAction.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotSubOEMIdEntry.FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotSubOEMIdEntry.FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			// sacl is read-only and is written only with the Default option.
			if(option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			// subOemId is also read-only and written only with the Default option, as the stored
			// text without conversion.
			if(option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("subOemId", subOemId);
			}
			// Bit 8 covers all extra properties at once. Their names get the first letter lowered,
			// undoing the FirstCharUpper applied on load.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
			{
				foreach (string fieldName in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(fieldName), this.xtraProperty[fieldName].ToString());
				}
			}
			// Children are written inside this element, before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


        /// <summary>
        /// Intializes this object from the provided XmlReader object.
        /// The reader is left at the EndElement of that tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement no longer describes the
            // element once the reader is on an attribute.
            bool root = r.IsEmptyElement;
			SetHandle(handle);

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
						case "subOemId":
							// Stored as raw text with no conversion, so unlike a numeric attribute
							// this case cannot fail on a bad value.
							this.subOemId = r.Value;
							break;
						default:
							// An unknown attribute keeps its value under its name with the first
							// letter raised, for example foo becomes Foo.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
                    }
				}
				catch (Exception)
				{
					// Keeps the attribute's raw text under its capitalised name if handling it
					// throws.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content or end tag, so returning here keeps the method
			// from reading the parent's nodes.
			if (root) return;

			// Each nested element is created by ClassFactory from its name and then loads itself
			// up to its own end tag. The first EndElement this loop sees therefore closes this
			// element.
			while (r.Read())
			{
				// stop at end element 
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase c = ClassFactory.CreateObject(r.Name);
					child.Add(c);
					c.LoadFromXml(r, handle);
				}
			}
		}

        public static string MakeRn(string name)
        {
            // Example: MakeRn("s1") returns "pci-slot-suboemid-entry-s1". The prefix differs from
            // the pci-slotid-entry- form used by EquipmentPciSlotIdEntry.
            return string.Format("pci-slot-suboemid-entry-{0}", name);
}

		/// <summary>
		/// Hides the base member with a one-element array that holds an empty string.
		/// </summary>
		public static new string[] AccessPrivilege =
		{ ""
		};
	}
}
