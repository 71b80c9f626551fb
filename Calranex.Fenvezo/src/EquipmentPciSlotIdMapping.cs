/*
 * Models a single object with the fixed relative name pci-slotid-mapping. It has a writable
 * description, name and policy owner, a read-only intId, policyLevel and sacl, and its metadata
 * lists the class name EquipmentPciSlotIdEntry. The setters flag changes in the inherited
 * dirtyMask0, so WriteXml in Dirty mode sends only what changed; the Default option also emits the
 * read-only values. LoadFromXml reads attributes into fields, keeps unknown or unparsable ones in
 * xtraProperty for write-back, and loads nested elements recursively through ClassFactory.
 * AddChild attaches children that are already built.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPciSlotIdMapping : FenvezoManagedObject
    {
        /// <summary>
        /// In WriteXml, bits 1, 2, 4 and 8 of dirtyMask0 stand for dn, rn, status and the extra
        /// properties. This class's four writable fields therefore use the next bits: 0x10, 0x20,
        /// 0x40 and 0x80.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION			= 1U << 4;
        private const uint FLD_MASK0_DESCR				= 1U << 5;
        private const uint FLD_MASK0_NAME				= 1U << 6;
        private const uint FLD_MASK0_POLICYOWNER			= 1U << 7;
        /// <summary>
        /// Combined: 0xF | 0x10 | 0x20 | 0x40 | 0x80 = 0xFF, the value that MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0						= 0xFU | (uint) FLD_MASK0_CHILDACTION | (uint) FLD_MASK0_DESCR | 
                                                                  (uint) FLD_MASK0_NAME | (uint) FLD_MASK0_POLICYOWNER;

        /// <summary>
        /// Free text of up to 256 characters from the listed set. As with every pattern in this
        /// class, it is metadata only, and no setter checks it.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadWrite, null, null, 
			                                               @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, 
			                                               new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, 0, 256, 
			                                               null, new string[] {}, 
			                                               new string[] {"0-4294967295"});

        /// <summary>
        /// Named value for intId. intId has no entry in Meta's property list and is only loaded and
        /// written back.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Unlike in the entry classes, name is ReadWrite here, may be empty (0 to 16 characters),
        /// and has no part in the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadWrite, null, null, 
			                                               @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, 
			                                               new string[] {"0-4294967295"});

        /// <summary>
        /// Read-only unsigned 32-bit number, loaded from the policyLevel attribute.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadOnly, null, null, 
			                                               null, new string[] {}, 
			                                               new string[] {"0-4294967295"});

        /// <summary>
        /// The three allowed policyOwner values. PolicyOwnerMeta lists the first by its constant
        /// and the other two as literals with the same text.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), 
			                                               _VersionMeta.Version312b, 
			                                               UcsPropertyMeta.AccessType.ReadWrite, null, null, 
			                                               null, new string[] { POLICY_OWNER_LOCAL, "pending-policy", "policy"}, 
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
        /// The relative name is fixed and has no [Name] slot. The fourth array holds
        /// EquipmentPciSlotIdEntry, where both entry classes pass an empty array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPciSlotIdMapping", "equipmentPciSlotIdMapping", "pci-slotid-mapping", 
			    _VersionMeta.Version312b,
			    UcsMoMeta.AccessType.InputOutput, 
			    new string[] {"EquipmentPciSlotIdEntry"},
			    new string[]{""},
			    new UcsPropertyMeta[] {DescrMeta,DnMeta,NameMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta});

        /// <summary>
        /// Backing fields. intId, policyLevel and sacl have no setters, so only LoadFromXml assigns
        /// them.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        public /*constructor*/ EquipmentPciSlotIdMapping()
        {
        }

               /// <summary>
               /// Replaces the whole mask with 0xFF, so a later Dirty write emits every writable
               /// attribute, the dn and rn attributes, the status attribute and the extra
               /// properties.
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

        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                // Sets bit 0x20 so that a Dirty write includes descr.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }


        /// <summary>
        /// Read-only and not public; it returns exactly the text of the intId attribute, or null if
        /// none was loaded.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                // Sets bit 0x40 so that a Dirty write includes name.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }


        /// <summary>
        /// Stays 0 when the policyLevel attribute is missing or is not a valid unsigned 32-bit
        /// number.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                // Sets bit 0x80. The value is not checked against the three POLICY_OWNER
                // constants.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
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
			WriteXml(w, "equipmentPciSlotIdMapping", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object produces no element and writes none of its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
			// Each writable attribute is written for any option other than Dirty, and in Dirty
			// mode only when its bit is set. Example: if dirtyMask0 was 0 and Descr and
			// PolicyOwner are then set, the mask is 0x20 | 0x80 = 0xA0. A Dirty write then emits
			// only descr and policyOwner; dn, rn and status are skipped because bits 1, 2 and 4
			// are clear.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotIdMapping.FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotIdMapping.FLD_MASK0_DESCR) != 0)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// intId, policyLevel and sacl are read-only and are written only with the Default
			// option.
			if(option == WriteXmlOption.Default)
			{
				w.WriteAttributeString("intId", intId);
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotIdMapping.FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", name);
			}
			if(option == WriteXmlOption.Default)
			{
				// Written as decimal text, the form that XmlConvert.ToUInt32 accepts on load.
				w.WriteAttributeString("policyLevel", policyLevel.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & EquipmentPciSlotIdMapping.FLD_MASK0_POLICYOWNER) != 0)
			{
				w.WriteAttributeString("policyOwner", this.policyOwner);
			}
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
			// Bit 8 covers all extra properties at once. Their names get the first letter lowered,
			// undoing the FirstCharUpper applied in LoadFromXml.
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
            // Captured before moving to the attributes, because IsEmptyElement stops describing
            // the element once the reader is on an attribute.
            bool root = r.IsEmptyElement;
			SetHandle(handle);

			// Matches each attribute by its exact XML name; unknown names go to xtraProperty in
			// the default case.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "intId":
							this.intId = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "policyLevel":
							// ToUInt32 throws on text that is not numeric or lies outside 0 to
							// 4294967295. The catch then files the text under PolicyLevel in
							// xtraProperty, and the field keeps its previous value.
							this.policyLevel = XmlConvert.ToUInt32(r.Value);
							break;
						case "policyOwner":
							this.policyOwner = r.Value;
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
					// Keeps the raw attribute text under its capitalised name when converting it
					// throws.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content, so the method stops after its attributes.
			if (root) return;

			// Example: in <equipmentPciSlotIdMapping><equipmentPciSlotIdEntry
			// name="a"/></equipmentPciSlotIdMapping>, the inner element is created by name, loads
			// its attribute and returns because it is empty. The next Read here then reaches this
			// element's end tag and returns.
			while (r.Read())
			{
				// stop at end element 
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the type from the element name, and the same handle is
					// passed to each child.
					UcsBase c = ClassFactory.CreateObject(r.Name);
					child.Add(c);
					c.LoadFromXml(r, handle);
				}
			}
		}

        /// <summary>
        /// Takes no argument because the relative name is fixed; the result is the same text as the
        /// template in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "pci-slotid-mapping";
}

		/// <summary>
		/// Hides the base member with a one-element array that holds an empty string.
		/// </summary>
		public static new string[] AccessPrivilege =
		{ ""
		};
	}
}
