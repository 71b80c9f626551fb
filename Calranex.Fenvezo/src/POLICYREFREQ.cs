using System.Xml;
using System.Diagnostics.CodeAnalysis;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Specifies the Policy Configuration Request object.
    /// <remarks>
    /// This is Fi specific managed object.
    /// <list type="bullet">
    /// <para>This class has following properties:</para>
    /// <item> 1. Dn -- [key] -- Naming Property of PolicyRefReq managed object.</item>
    /// <item> 2. PolicyOwner -- Defines the owner of the configuration that pushed to FENVEZO from UCSC. If its value is "local" then FENVEZO's local configuration will be pushed to UCSC. If its value is "pending-policy", then UCSC's configuration attached to the FENVEZO's service profile or policy will be pushed to UCSC where 'pending-policy' tells that 'Auto Config' flag is diabled. If thie value is "policy" then UCSC's configuration attached to the FENVEZO's service profile or policy will be pushed to UCSC where 'policy' tells that 'Auto Config' flag is enabled.</item>
    /// <item> 3. RefConvertedDn -- Record the reference converted DN for the requested policyDN.</item>
    /// <item> 4. RefPolicyDn -- ManagedObject with which policy is referenced</item>
    /// <item> 5. Rn -- [key] -- Relative Naming of PolicyRefReq managed object.</item>
    /// <item> 6. Sacl -- Supported Access Control List provides the list of operaions which a user can be authorized to access on a managed object.</item>
    /// <item> 7. Status -- Specifies begin and end marker on an object.</item>
    /// </list>
    /// </remarks>
    /// </summary>
    ///
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class PolicyRefReq : FenvezoManagedObject
    {
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";

		/// <summary>
		/// Bits 0 to 3 belong to the shared fields, so class flags start at bit 4.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (0x1U << 4);
		private const uint FLD_MASK0_REFCONVERTEDDN = (0x1U << 5);
		/// <summary>
		/// 0xF covers dn, rn, status and the extra properties; MarkDirty sets the whole mask, so
		/// any new field flag must be added here.
		/// </summary>
		private const uint FLD_MASK0  = 
			0xFU | 
			FLD_MASK0_CHILDACTION | 
			FLD_MASK0_REFCONVERTEDDN;

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string[] { "0-4294967295" });

        /// <summary>
        /// RefConvertedDn is 1 to 510 characters and is part of the rn (see MakeRn), so it cannot
        /// be empty.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta RefConvertedDnMeta = new UcsPropertyMeta("RefConvertedDn", "refConvertedDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, 1, 510, null, new string[] { }, new string[] { "0-4294967295" });

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta RefPolicyDnMeta = new UcsPropertyMeta("RefPolicyDn", "refPolicyDn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyRefReq", "policyRefReq", "refreq-[RefConvertedDn]", _VersionMeta.Version212a, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, PolicyOwnerMeta, RefConvertedDnMeta, RefPolicyDnMeta, RnMeta, SaclMeta, StatusMeta });

		private string childAction;
		private string policyOwner;
		private string refConvertedDn;
		private string refPolicyDn;
		private string sacl;

		public static string[] AccessPrivilege = { "admin" };

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		public string PolicyOwner {
			get { return policyOwner; }
		}

		public string RefConvertedDn {
			get { return refConvertedDn; }
			set {
				dirtyMask0 |= FLD_MASK0_REFCONVERTEDDN;
				refConvertedDn = value;
			}
		}

		public string RefPolicyDn {
			get { return refPolicyDn; }
		}

		public string Sacl {
			get { return sacl; }
		}

		[SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "policyRefReq", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// An unchanged object writes nothing in DirtyOnly mode, including its children.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty())
				return;
			
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1U) != 0)
				w.WriteAttributeString("dn", dn);
			// PolicyOwner, RefPolicyDn and Sacl are read-only and have no dirty bit, so they are
			// written only when option is All.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("policyOwner", policyOwner);
			// RefConvertedDn is the only settable field of this class, and it takes part in
			// naming.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REFCONVERTEDDN) != 0)
				w.WriteAttributeString("refConvertedDn", refConvertedDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("refPolicyDn", refPolicyDn);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2U) != 0)
				w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4U) != 0)
				w.WriteAttributeString("status", status);
			// All extra properties share bit 0x8 and are resent together.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8U) != 0) {
				foreach(string key in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// This must be captured before the attribute loop moves the reader off the element
			// node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);

			while (r.MoveToNextAttribute())
			
			{
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "policyOwner":
						policyOwner = r.Value;
						break;
					case "refConvertedDn":
						refConvertedDn = r.Value;
						break;
					case "refPolicyDn":
						refPolicyDn = r.Value;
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

					default:
						// Unknown attributes are stored with their first letter in upper case, and
						// WriteXml lowers it again.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// A duplicate attribute name makes this Add throw again, and nothing here
					// catches it.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
            if (!isEmpty)
            {
                // Child elements read themselves to their own end tag, so the first end tag seen
                // here belongs to this element.
                while (r.Read())
                {// while there are still XML elements
                    if (r.NodeType == XmlNodeType.EndElement)
                    {// </PolicyRefReq>
                        return;
                    }
                    else if (r.NodeType == XmlNodeType.Element)
                    {// found nested XML element, set it to its respective managed object
                        UcsBase ucsBaseObject = ClassFactory.CreateObject(r.Name);
                        this.child.Add(ucsBaseObject); // add ManageObject xml contect to its child element
                        ucsBaseObject.LoadFromXml(r, handle);
                    }
                }
            }
		}
		
		/// <summary>
		/// For example, a refConvertedDn of "x" gives "refreq-x"; the value is inserted unchanged
		/// and is not escaped.
		/// </summary>
		public static string MakeRn(string refConvertedDn)
		{
			return string.Format("refreq-{0}", refConvertedDn);
		}
    }
}
