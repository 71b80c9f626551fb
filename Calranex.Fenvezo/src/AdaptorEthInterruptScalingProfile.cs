using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Managed object for the adaptor Ethernet interrupt scaling profile, named
	/// "eth-interrupt-scaling" under its parent. It holds its own fields plus a dirty mask that
	/// decides which attributes a Dirty write sends.
	/// </summary>
	public class AdaptorEthInterruptScalingProfile : FenvezoManagedObject
    {		
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";

		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = Admin State. <br />
		/// meta.Desc  = The administrative state of the adaptor Ethernet interrupt scaling profile configuration.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] { "disabled", "enabled", },  new string[] { @"0-4294967295", });

        /// <summary>
		/// Property for the fully set dn of this managed object.
		/// <para>
		/// meta.Label = Dn. <br />
		/// meta.Desc  = A property for managed object distinguished named.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Property for the relative dn of this managed object, weak naming.
		/// <para>
		/// meta.Label = Rn. <br />
		/// meta.Desc  = Relative Name of the managed object.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
	
		/// <summary>
		/// Property that this managed object exposes to allow per object access control. Otherwise AccessPrivilege metadata is used.
		/// <para>
		/// meta.Label = Access Control List. <br />
		/// meta.Desc  = Access control list based role-set.
		/// </para>
        /// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {@"0-4294967295" });

        /// <summary>
		/// A property that tells you whether the managed object was created, modified, removed or deleted.
		/// <para>
		/// meta.Label = Status. <br />
		/// meta.Desc  = Helps to determine when was the object created and deleted.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295", });

        /// <summary>
        /// The class, the XML element name, the rn prefix, the version and the roles allowed to
        /// read or change this object. The property list must match the attributes handled in
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthInterruptScalingProfile", "adaptorEthInterruptScalingProfile", "eth-interrupt-scaling", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy", }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, RnMeta, SaclMeta, StatusMeta });

		#region Class Constructor
        public AdaptorEthInterruptScalingProfile()
        {
        }
		#endregion

		#region Access Privileges/Roles
          public static string[] AccessPrivilege = new string[] { "admin" , "ls-config-policy" , "ls-network" , "ls-server-policy" };
		#endregion

        #region Mo Properties
        /// <summary>
        /// Bits 1, 2, 4 and 8 are taken by dn, rn, status and the extra properties, so the first
        /// field of this class starts at 16.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_CHILDACTION = 32u;
        /// <summary>
        /// All six low bits are set (63 = 1+2+4+8+16+32). The low four are the dn, rn, status and
        /// extra-property bits tested in WriteXml, and 16 and 32 are declared above. A new field
        /// needs the next free bit (64), and this value must grow to match, or MarkDirty will not
        /// include it.
        /// </summary>
        private const uint FLD_MASK0 = 63u;


		private string adminState;
		private string childAction;
		private string sacl;
		
		
		#endregion

		#region Mo Methods
		/// <summary>
		/// This replaces the mask rather than OR-ing into it, so every tracked field, including dn,
		/// rn, status and the extra properties, is written by the next Dirty write.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }



		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = Admin State. <br />
		/// meta.Desc  = The administrative state of the adaptor Ethernet interrupt scaling profile configuration.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public string AdminState
		{
			get { return adminState; }

			// The value is stored even if it is not "disabled" or "enabled". Only the dirty bit
			// records the change.
			set { adminState = value; dirtyMask0 |= FLD_MASK0_ADMINSTATE; }
		}

		/// <summary>
		/// A property that explains more about the action being performed on the child object or its child objects.
		/// <para>
		/// meta.Label = Child Action. <br />
		/// meta.Desc  = Helps to determine what is the next action to be performed on the child object.
		/// </para>
        /// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }

			set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
		}


		/// <summary>
		/// Property that this managed object exposes to allow per object access control. Otherwise AccessPrivilege metadata is used.
		/// <para>
		/// meta.Label = Access Control List. <br />
		/// meta.Desc  = Access control list based role-set.
		/// </para>
        /// </summary>
		public string Sacl
		{
			// Read-only here. It is set only from the "sacl" attribute in LoadFromXml.
			get { return sacl; }
		}

		/// <summary>
		/// The cast throws if the object is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "adaptorEthInterruptScalingProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// In Dirty mode an unchanged object writes nothing, not even an empty element, so its
			// children are skipped too.
			if (option == WriteXmlOption.Dirty && false == IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// In any mode other than Dirty every attribute is written. In Dirty mode only the
			// fields whose bit is set are written.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) == FLD_MASK0_ADMINSTATE))
			{
				w.WriteAttributeString("adminState", AdminState);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) == FLD_MASK0_CHILDACTION))
			{
				w.WriteAttributeString("childAction", ChildAction);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0u))
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0u))
			{
				w.WriteAttributeString("rn", rn);
			}

			// Sacl is written only for AllConfig, never in Dirty mode, because it has no setter
			// and no dirty bit.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", Sacl);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0u))
			{
				w.WriteAttributeString("status", status);
			}

            // Bit 8 covers all extra properties as one group. Their names go back to a lower-case
            // first letter, which reverses the upper-casing done on load.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0u))
            {
                foreach (string curXtraProp in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(curXtraProp), xtraProperty[curXtraProp]);
                }
            }

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// read attributes
			bool isEmptyEle = r.IsEmptyElement;
			// The handle is passed on to every child created below, so the whole loaded subtree
			// shares it.
			SetHandle(handle);
			
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminState":
							adminState = r.Value;
							break;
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
						case "status":
							status = r.Value;
							break;
						default:
							// Attributes this class does not know are kept, with the first letter
							// upper-cased, so they can be written back out.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{ 
					// Any failure while storing a known attribute sends it to the extra properties
					// instead, so loading goes on with the next attribute.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				}
			}

            // IsEmptyElement was read before moving to the attributes, because once the reader
            // sits on an attribute it no longer reports the element as empty. A self-closing
            // element has no children or end tag to read.
            if (isEmptyEle)
                return;
			// read child objects
			while (r.Read())
			{
				// Each child consumes its own subtree, including its end tag, so the first end tag
				// met here belongs to this element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The element name chooses the class of the child. The child is added before
					// it loads, so it stays in the list even if its load throws.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Fixed rn, the same as the prefix in Meta, so there is only one object of this class per
		/// parent.
		/// </summary>
		public static string MakeRn()
		{
            return "eth-interrupt-scaling";
		}
		#endregion
	}
}
