/*
 * Models the security-ctrl managed object as a set of string attributes that can be read from and
 * written back to XML. LoadFromXml fills the backing fields from attributes. It keeps any
 * attribute it does not recognise in xtraProperty and turns each nested element into a child
 * object through ClassFactory. WriteXml emits the same data, and in dirty-only mode it writes only
 * the attributes whose bit is set in dirtyMask0. Only the setters and MarkDirty set those bits, so
 * call them before a dirty-only write. The static meta fields describe each property's wire name,
 * access type and allowed values.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Specifies the policy for Hardware CMC
    /// <remarks>
    /// This is Org specific managed object.
    /// <list type="bullet">
    /// <para>This class has following properties:</para>
    /// <item> 1. Dn -- [key] -- Naming Property of PolicySecurity managed object.</item>
    /// <item> 2. Rn -- [key] -- Relative Naming of PolicySecurity managed object.</item>
    /// <item> 3. Sacl -- Supported Access Control List provides the list of operaions which a user can be authorized to access on a managed object.</item>
    /// <item> 4. Source -- Defines source of latest configuration modification.</item>
    /// <item> 5. Status -- Specifies begin and end marker on an object.</item>
    /// </list>
    /// </remarks>
    /// </summary>
    ///
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class PolicySecurity : FenvezoManagedObject
    {
		public const string SOURCE_LOCAL = "local";
		public const string SOURCE_PENDING_POLICY = "pending-policy";
		public const string SOURCE_POLICY = "policy";

		private const uint FLD_MASK0_CHILDACTION = (0x1U << 4);
		private const uint FLD_MASK0_SOURCE = (0x1U << 5);
		/// <summary>
		/// The low four bits, 0x1 to 0x8, are the dn, rn, status and extra-attribute flags that
		/// WriteXml tests. Adding childAction (0x10) and source (0x20) gives a full mask of 0x3F.
		/// </summary>
		private const uint FLD_MASK0  = 
			0xFU | 
			FLD_MASK0_CHILDACTION | 
			FLD_MASK0_SOURCE;

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Accepts up to five comma-separated entries from none, del, mod, addchild and cascade,
		/// such as "mod,addchild". An empty value also matches.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Source may only take one of the three SOURCE_ constants.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {SOURCE_LOCAL, SOURCE_PENDING_POLICY, SOURCE_POLICY, }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status holds up to four comma-separated markers from removed, created, modified and
        /// deleted, such as "deleted".
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern security-ctrl is the constant that MakeRn returns. The privileges aaa
        /// and admin are the same names held in AccessPrivilege.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicySecurity", "policySecurity", "security-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] { "PolicyControlledInstance", "PolicyControlledType" }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta });

		private string childAction;
		private string sacl;
		private string source;

		public static string[] AccessPrivilege = { "aaa", "admin" };

		/// <summary>
		/// Replaces the mask with every bit this class uses, so a following dirty-only write
		/// includes all attributes except sacl, which is written only under the All option.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
			// Assigning any value, even the current one, marks childAction dirty.
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		/// <summary>
		/// Sacl has no setter and no dirty bit, so it changes only when loaded from XML.
		/// </summary>
		public string Sacl {
			get { return sacl; }
		}

		public string Source {
			get { return source; }
			set {
				dirtyMask0 |= FLD_MASK0_SOURCE;
				source = value;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "policySecurity", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A dirty-only write of an object with no changes produces no element at all.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1U) != 0)
				w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2U) != 0)
				w.WriteAttributeString("rn", rn);
			// Sacl is written only for the All option and never as part of a dirty-only write.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_SOURCE) != 0)
				w.WriteAttributeString("source", source);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4U) != 0)
				w.WriteAttributeString("status", status);
			// The extra attributes share the single bit 0x8, so they are written all together or
			// not at all. Each stored key is given a lowercase first character on the way out.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8U) != 0) {
				foreach(string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}

			// Children are written before WriteEndElement so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Read before MoveToNextAttribute, because once the reader is on an attribute
			// IsEmptyElement no longer reflects the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);

			while (r.MoveToNextAttribute())
			
			{
				try {
					// Loading writes the backing fields directly, so no dirty bits are set by it.
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "rn":
						rn = r.Value;
						break;
					case "sacl":
						sacl = r.Value;
						break;
					case "source":
						source = r.Value;
						break;
					case "status":
						status = r.Value;
						break;

					// Unknown attributes go into xtraProperty with an uppercase first letter. For
					// example, bar is kept as Bar and written back as bar.
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
            if (!isEmpty)
            {
                while (r.Read())
                {// while there are still XML elements
                    // The first end tag seen here is this element's own, as long as each nested
                    // load reads through its own end tag the way this method does.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {// </PolicySecurity>
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {// found nested XML element, set it to its respective managed object
                        // The element name selects the class to create. The object is added to
                        // child and then loads its own attributes and children with the same
                        // handle.
                        UcsBase ucsBaseObject = ClassFactory.CreateObject(r.Name);
                        this.child.Add(ucsBaseObject); // add ManageObject xml contect to its child element
                        ucsBaseObject.LoadFromXml(r, handle);
                    }
                }
            }
		}
		
		public static string MakeRn()
		{
			// There are no placeholders in the format string, so the result is always
			// security-ctrl.
			return string.Format("security-ctrl");
		}
    }
}
