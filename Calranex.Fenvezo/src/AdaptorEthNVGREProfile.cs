using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Managed object for the adaptor Ethernet NVGRE profile, named "eth-nvgre" under its parent.
	/// It has the same layout and dirty-mask scheme as the interrupt scaling profile.
	/// </summary>
	public class AdaptorEthNVGREProfile : FenvezoManagedObject
    {		
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";

		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = Admin State. <br />
		/// meta.Desc  = The administrative state of the adaptor Ethernet NVGRE profile.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] { "disabled", "enabled", },  new string[] { @"0-4294967295", });

        /// <summary>
		/// Property for the fully set dn of this managed object.
		/// <para>
		/// meta.Label = Dn. <br />
		/// meta.Desc  = A property for managed object distinguished named.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Property for the relative dn of this managed object, weak naming.
		/// <para>
		/// meta.Label = Rn. <br />
		/// meta.Desc  = Relative Name of the managed object.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
	
		/// <summary>
		/// Property that this managed object exposes to allow per object access control. Otherwise AccessPrivilege metadata is used.
		/// <para>
		/// meta.Label = Access Control List. <br />
		/// meta.Desc  = Access control list based role-set.
		/// </para>
        /// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {@"0-4294967295" });

        /// <summary>
		/// A property that tells you whether the managed object was created, modified, removed or deleted.
		/// <para>
		/// meta.Label = Status. <br />
		/// meta.Desc  = Helps to determine when was the object created and deleted.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295", });

        /// <summary>
        /// The roles listed here match AccessPrivilege. The property array lists every attribute
        /// that WriteXml and LoadFromXml handle.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthNVGREProfile", "adaptorEthNVGREProfile", "eth-nvgre", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy", }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, RnMeta, SaclMeta, StatusMeta });

		#region Class Constructor
        public AdaptorEthNVGREProfile()
        {
        }
		#endregion

		#region Access Privileges/Roles
          public static string[] AccessPrivilege = new string[] { "admin" , "ls-config-policy" , "ls-network" , "ls-server-policy" };
		#endregion

        #region Mo Properties
        /// <summary>
        /// The first field bit is 16 because 1, 2, 4 and 8 are used by dn, rn, status and the extra
        /// properties in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_CHILDACTION = 32u;
        /// <summary>
        /// Bits 0 to 5 (63). The low four are dn, rn, status and the extra properties, and 16 and
        /// 32 are the two fields below. A new field takes 64, and this value must be raised to
        /// cover it.
        /// </summary>
        private const uint FLD_MASK0 = 63u;


		private string adminState;
		private string childAction;
		private string sacl;
		
		
		#endregion

		#region Mo Methods
		/// <summary>
		/// Assigning instead of OR-ing marks every tracked field, so the next Dirty write sends the
		/// full attribute set.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }



		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = Admin State. <br />
		/// meta.Desc  = The administrative state of the adaptor Ethernet NVGRE profile.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public string AdminState
		{
			get { return adminState; }

			// Any string is accepted. The allowed values in AdminStateMeta are not checked here.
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
			// There is no setter. The value comes only from the loaded "sacl" attribute.
			get { return sacl; }
		}

		public void AddChild(ManagedObject mo)
		{
			// Throws if the object is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "adaptorEthNVGREProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// In Dirty mode an unchanged object and all of its children are left out of the
			// output.
			if (option == WriteXmlOption.Dirty && false == IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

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

			// Sacl has no dirty bit and no setter, so it is written only with AllConfig and never
			// in a Dirty write.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", Sacl);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0u))
			{
				w.WriteAttributeString("status", status);
			}

            // All extra properties share bit 8. Their first letter is lowered again to restore the
            // attribute names seen on load.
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
			// This handle is also given to each child loaded below.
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
							// Unknown attributes are kept under an upper-cased name so that
							// WriteXml can send them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{ 
					// A failure while assigning a known attribute stores it as an extra property,
					// so the rest still load.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				}
			}

            // Emptiness was captured before the attribute loop, since the reader no longer reports
            // it while on an attribute. An empty element has no child content.
            if (isEmptyEle)
                return;
			// read child objects
			while (r.Read())
			{
				// Children read through their own end tags, so this end tag closes the current
				// element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The child is created by element name and added to the list before it loads.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region Static Methods
		public static string MakeRn()
		{
            // The rn is fixed and equal to the prefix in Meta, so each parent has at most one such
            // profile.
            return "eth-nvgre";
		}
		#endregion
	}
}
