/*
 * Maps one XML element to a power group qualifier, an object named by a group name, and back.
 * LoadFromXml fills fields straight from attributes, sending unknown ones to xtraProperty and
 * building children from nested elements. The GroupName and ChildAction setters set bits in
 * dirtyMask0. WriteXml uses those bits in Dirty mode to decide which attributes to emit, then
 * writes the children before closing the element. MakeRn builds the same "power-group-" relative
 * name that Meta describes.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PowerGroupQual : FenvezoManagedObject
    {
 	    /// <summary>
 	    /// Flags use bits 4 and 5. WriteXml uses bits 0 to 3 for dn, rn, status and the extra
 	    /// attributes, so the next flag would be bit 6.
 	    /// </summary>
 	    private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        private const uint FLD_MASK0_GROUPNAME = 1 << 5;
		/// <summary>
		/// 0x3F is 63, bits 0 to 5, which covers the six flags this class writes by.
		/// </summary>
		private const uint FLD_MASK0 = 0x3F;
		
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 1<<8, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// The naming property of the object, from 1 to 16 of the listed characters. MakeRn inserts
        /// it into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta GroupNameMeta = new UcsPropertyMeta("GroupName", "groupName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 1<<8, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295" });
        
        /// <summary>
        /// The rn pattern "power-group-[GroupName]" corresponds to MakeRn(groupName).
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerGroupQual", "powerGroupQual", "power-group-[GroupName]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Create, new string[] { }, new [] { "admin", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, GroupNameMeta, RnMeta, SaclMeta, StatusMeta });
        
        private string childAction;
        private string groupName;
        private string sacl;

        public static string[] AccessPrivilege = new [] { "admin", "pn-policy" };
       
        /// <summary>
        /// After this, a Dirty write emits every gated attribute. sacl still appears only with All.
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
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        public string GroupName 
        {
            get
            {
                return this.groupName;
            }
            // Only the flag and the field change here. rn and dn keep whatever values they had.
            set
            {
                dirtyMask0 |= FLD_MASK0_GROUPNAME;
                groupName = value;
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
        /// The cast throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region write xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "powerGroupQual", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object produces no element at all.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // In any mode but Dirty this is written whatever the mask holds.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_GROUPNAME) != 0)
            {
                w.WriteAttributeString("groupName", this.groupName);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // sacl has no setter or flag, so it appears only when every field is requested.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // All extra attributes go out together under the shared bit 0x8.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key_ in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key_), xtraProperty[key_]);
                }
            }

            // Children come after all attributes, since XmlWriter cannot add attributes once
            // content has been written.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because IsEmptyElement is false while the reader is
            // on an attribute.
            bool isEmpty = r.IsEmptyElement;

            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "groupName":
                            groupName = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            sacl = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        // Unrecognised names are stored under FirstCharUpper of the name and
                        // written back with FirstCharLower.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception ex)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no child nodes to read.
            if (isEmpty)
            {                    
               return;
            }

            // The loop stops at the first EndElement. Each child element gets the same handle and
            // loads itself from the reader's current position.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        } 

		/// <summary>
		/// For example, a groupName of "grp1" gives "power-group-grp1". A null groupName leaves
		/// just "power-group-", because string.Format writes null as empty.
		/// </summary>
		public static string MakeRn(string groupName)
        {
            return string.Format("power-group-{0}", groupName);
        }
        
        
        public PowerGroupQual()
        {
        }
    }
}
