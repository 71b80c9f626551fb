/*
 * Holds the MAC or UUID id-resolve policy object and converts it to and from a
 * policyIdResolvePolicy XML element. LoadFromXml fills fields, collects unknown attributes in
 * xtraProperty and builds nested children through ClassFactory. WriteXml emits attributes in a
 * fixed order followed by the children. The dirtyMask0 bits, set by the setters or all at once by
 * MarkDirty, choose the attributes a Dirty-mode write includes. Unlike the other policy classes,
 * the class-specific bit 32 here tracks idAssignmentMode.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <para>MAC or UUID Id Resolve policy</para>
    /// <para>Class Id: policyIdResolvePolicy</para>
    /// </summary>
    public class PolicyIdResolvePolicy : FenvezoManagedObject
    {

        /// <summary>
        /// IdAssignmentModeMeta lists these three values as the allowed values for
        /// idAssignmentMode.
        /// </summary>
        public const string ID_ASSIGNMENT_MODE_LOOSE_DUPLICATE_CHECK = "loose-duplicate-check";
        public const string ID_ASSIGNMENT_MODE_NO_DUPLICATE_CHECK = "no-duplicate-check";
        public const string ID_ASSIGNMENT_MODE_STRICT_DUPLICATE_CHECK = "strict-duplicate-check";

		#region Property Meta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The metadata marks idAssignmentMode ReadOnly, yet the property below has a setter that
        /// raises bit 32.
        /// </summary>
        public static readonly UcsPropertyMeta IdAssignmentModeMeta = new UcsPropertyMeta("IdAssignmentMode", "idAssignmentMode", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ID_ASSIGNMENT_MODE_LOOSE_DUPLICATE_CHECK, ID_ASSIGNMENT_MODE_NO_DUPLICATE_CHECK, ID_ASSIGNMENT_MODE_STRICT_DUPLICATE_CHECK}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The sacl pattern takes up to five comma-separated flags, such as "del,cascade", and an
        /// empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The status pattern takes up to four flags from its list.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        #endregion

        #region Mo Meta
        /// <summary>
        /// <summary>
        /// <para>Meta information about this class. Should be rarely used for direct interaction.</para>
        /// </summary>
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyIdResolvePolicy", "policyIdResolvePolicy", "id-policy", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin","operations" } , new UcsPropertyMeta[] { DnMeta, IdAssignmentModeMeta, RnMeta, SaclMeta, StatusMeta});
        #endregion
        #region Access Privilege
        /// <summary>
        /// Holds the same privilege names that Meta declares.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "operations"};
        #endregion

        #region Constructor

        public PolicyIdResolvePolicy()
        {
        }
        #endregion

        public override void MarkDirty() 
        {
            // Sets bits 1, 2, 4, 8, 16 and 32 (63). A Dirty-mode write then includes dn, rn,
            // status, the extra attributes, childAction and idAssignmentMode, but not sacl.
            dirtyMask0 = FLD_MASK0;

        }

		#region Property



        private string childAction;
        protected internal string ChildAction {
            get {
				return childAction;
			}
            set {
				// Bit 16 lets a Dirty-mode write include childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
        }
        

        private string idAssignmentMode;
        /// <summary>
        /// <para>Id assignment mode. Valid values:</para>
        /// <para>  * "no-duplicate-check"</para>
        /// <para>  * "loose-duplicate-check"</para>
        /// <para>  * "strict-duplicate-check"</para>
        /// </summary>
        public string IdAssignmentMode {
            get {
				return idAssignmentMode;
			}
            set {
				// Raises bit 32. Starting from a mask of 0, setting only this property gives 32,
				// so a dirty write emits idAssignmentMode and no other attribute of this object.
				dirtyMask0 |= FLD_MASK0_IDASSIGNMENTMODE;
				idAssignmentMode = value;
			}
        }


        /// <summary>
        /// Only LoadFromXml assigns this field. Sacl has no setter and no dirty bit.
        /// </summary>
        private string sacl;

        public string Sacl {
            get {
				return sacl;
			}
        }


                        /// <summary>
                        /// WriteXml tests bits 1, 2, 4 and 8 as literals, for dn, rn, status and
                        /// the extra attributes. These constants name the remaining two bits, and
                        /// FLD_MASK0 is the union of all six.
                        /// </summary>
                        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_IDASSIGNMENTMODE = 32u;
        private const uint FLD_MASK0 = 63u;
        #endregion
		#region Ucs Command
		public void AddChild(ManagedObject mo) 
		{
			// Children added here are emitted inside this element by childWriteXml.
			child.Add(mo);
		}
		#endregion

        #region Write Xml

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
			// The default element name matches the class id in Meta.
			this.WriteXml(w, "policyIdResolvePolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
			// Under Dirty mode a clean object writes nothing, so its children are not written
			// either.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
            w.WriteStartElement(localName);
            // Each check writes the attribute in every mode except Dirty. In Dirty mode the
            // attribute needs its mask bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // idAssignmentMode is written between dn and rn, and is gated by bit 32.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IDASSIGNMENTMODE) != 0)
            {
                w.WriteAttributeString("idAssignmentMode", idAssignmentMode);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl is written only under Default, regardless of the mask.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                // Keys were stored through FirstCharUpper during loading, and they go through
                // FirstCharLower here.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Read Xml

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute, because IsEmptyElement stops describing the
            // element once the reader is on an attribute. Losing it would send a self-closing
            // element into the content loop and read past its end.
            bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored here and handed to every child below.
			base.SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;

                            break;

                        case "dn":
                            this.dn = r.Value;

                            break;

                        case "idAssignmentMode":
                            // As with the other fields, this assignment skips the setter, so
                            // loading raises no dirty bit.
                            this.idAssignmentMode = r.Value;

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
                            // Attributes without a field are kept in xtraProperty so that WriteXml
                            // can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);

                            break;

                    }
                }
                catch {
                    // A failed assignment keeps the attribute as an extra, and loading continues
                    // with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Steps through the content of this element. Text and other node types are ignored.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // This end element is this object's own, because each child's LoadFromXml
                    // reads through its own end tag.
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class comes from the element name. The child is listed first,
                    // then loads its attributes and subtree from the same reader.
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
            // The rn is fixed and equals the rn in Meta, with no part taken from the object's
            // values.
            return @"id-policy";
        }
        #endregion
    }
}
