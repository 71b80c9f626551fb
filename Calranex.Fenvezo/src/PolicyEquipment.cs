/*
 * Holds the equipment-control policy object in memory and moves it to and from XML. LoadFromXml
 * fills its fields and child list from a reader, and WriteXml writes them back as a
 * policyEquipment element with the children nested inside. Both sides share the dirtyMask0 bit
 * set: setters and MarkDirty raise bits, and the Dirty write mode emits only attributes whose bits
 * are raised. Loading assigns fields directly, so it raises no dirty bits. Attributes without a
 * matching field go into xtraProperty and are written back after the known ones.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <para>Policy equipment control</para>
    /// <para>Class Id: policyEquipment</para>
    /// </summary>
    public class PolicyEquipment : FenvezoManagedObject
    {

        /// <summary>
        /// These three values are the allowed values that SourceMeta lists for the source
        /// attribute.
        /// </summary>
        public const string SOURCE_LOCAL = "local";
        public const string SOURCE_PENDING_POLICY = "pending-policy";
        public const string SOURCE_POLICY = "policy";

		#region Property Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The sacl pattern accepts up to five comma-separated flags, such as "del,mod", and also
        /// accepts an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SOURCE_LOCAL, SOURCE_PENDING_POLICY, SOURCE_POLICY}, new string[] {"0-4294967295"});

        /// <summary>
        /// The status pattern works the same way with up to four flags, for example
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        #endregion

        #region Mo Meta
        /// <summary>
        /// <summary>
        /// <para>Meta information about this class. Should be rarely used for direct interaction.</para>
        /// </summary>
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyEquipment", "policyEquipment", "equipment-ctrl", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadOnly, new string[] { "PolicyControlledInstance","PolicyControlledType" }, new string[] { "admin","pn-equipment","pn-policy" } , new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta});
        #endregion
        #region Access Privilege
        /// <summary>
        /// Holds the same privilege names that Meta declares for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "pn-equipment", "pn-policy"};
        #endregion

        #region Constructor

        public PolicyEquipment()
        {
        }
        #endregion

        /// <summary>
        /// Sets every bit of FLD_MASK0 (63 = 1|2|4|8|16|32). A later Dirty-mode write then emits
        /// dn, rn, status, the extra attributes, childAction and source. It still leaves out sacl,
        /// which is written only in Default mode.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;

        }

		#region Property



        private string childAction;
        protected internal string ChildAction {
            get {
				return childAction;
			}
            set {
				// Bit 16 makes a Dirty-mode write include childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
        }
        

        /// <summary>
        /// Only LoadFromXml assigns this field. Sacl has no setter, so it never raises a dirty bit.
        /// </summary>
        private string sacl;

        public string Sacl {
            get {
				return sacl;
			}
        }


        private string source;
        /// <summary>
        /// <para>The origin of this equipment policy setting. Valid values:</para>
        /// <para>  * "local" - Local equipment policy</para>
        /// <para>  * "pending-policy" - Global/ org equipment policy acknowledgement is pending</para>
        /// <para>  * "policy" - Global/ org equipment policy</para>
        /// </summary>
        public string Source {
            get {
				return source;
			}
            set {
				// Bit 32 makes a Dirty-mode write include source. For example, if the mask is 0
				// and only Source is set, the mask becomes 32, and a dirty write that goes ahead
				// emits the source attribute and no other attribute of this object.
				dirtyMask0 |= FLD_MASK0_SOURCE;
				source = value;
			}
        }


                        /// <summary>
                        /// WriteXml tests bits 1, 2, 4 and 8 as literals, for dn, rn, status and
                        /// the extra attributes. These constants name the two bits specific to this
                        /// class, and FLD_MASK0 is the union of all six.
                        /// </summary>
                        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_SOURCE = 32u;
        private const uint FLD_MASK0 = 63u;
        #endregion
		#region Ucs Command
		public void AddChild(ManagedObject mo) 
		{
			// Children added here are written inside this element by childWriteXml.
			child.Add(mo);
		}
		#endregion

        #region Write Xml

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
			// The default element name matches the class id in Meta.
			this.WriteXml(w, "policyEquipment", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
			// In Dirty mode an object that IsDirty reports as clean writes nothing: no element, no
			// attributes and no children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
            w.WriteStartElement(localName);
            // In every mode except Dirty each attribute is written. In Dirty mode an attribute is
            // written only when its mask bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl is tested against Default itself, so it is left out in Dirty mode even after
            // MarkDirty.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SOURCE) != 0)
            {
                w.WriteAttributeString("source", source);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                // The keys were stored by LoadFromXml through FirstCharUpper, and they pass
                // through FirstCharLower on the way out.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Read Xml

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before moving to the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element, and a self-closing
            // element would fall into the child loop below and read past its own end.
            bool isEmptyElement = r.IsEmptyElement;
			// The same handle is passed to every child loaded below.
			base.SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            // Fields are assigned directly instead of through the setters, so
                            // loading leaves the dirty bits unchanged.
                            this.childAction = r.Value;

                            break;

                        case "dn":
                            this.dn = r.Value;

                            break;

                        case "rn":
                            this.rn = r.Value;

                            break;

                        case "sacl":
                            this.sacl = r.Value;

                            break;

                        case "source":
                            this.source = r.Value;

                            break;

                        case "status":
                            this.status = r.Value;

                            break;

                        default:
                            // An attribute with no matching field is kept in xtraProperty so that
                            // WriteXml can emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);

                            break;

                    }
                }
                catch {
                    // If storing a value throws, the attribute is kept as an extra instead of
                    // stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Each Read steps through the element's content. Nodes that are neither elements nor
            // end elements, such as text, are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The end element reached here belongs to this element, because each child's
                    // LoadFromXml reads through its own end tag before returning.
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child's type from the element name. The child is
                    // attached first and then fills itself from the same reader.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region ToString()

        #endregion

        #region MakeRn
        
        public static string MakeRn() 
        {
            // The rn is fixed and matches the rn in Meta, so it has no part that varies per
            // instance.
            return @"equipment-ctrl";
        }
        #endregion
    }
}
