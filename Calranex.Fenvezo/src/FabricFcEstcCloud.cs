using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    /// <remarks>
    /// <c>FabricFcEstcCloud</c> is a Mo class that represents fabricFcEstcCloud object in FENVEZO.
    /// <para>
    ///   This is auto generated class corresponding to MO: fabricFcEstcCloud
    /// </para>
    /// </remarks>
	public class FabricFcEstcCloud : FenvezoManagedObject
	{
		#region Constants

		/// <summary>
		/// Bits 0 to 3 are shared with dn, rn, status and extra properties; childAction is the only
		/// field bit here.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		/// <summary>
		/// Bits 0 to 4; sacl has no bit, so a Dirty write never includes it.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 5) - 1;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Fixed rn "fc-estc" with no naming property, so there is one such object under its
		/// parent, and the rn equals MakeRn.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcEstcCloud", "fabricFcEstcCloud", "fc-estc", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, 
			new string[] { "FabricBHVlan", "FabricFcEstc", "FabricFcZoneProfile", "FabricVsan", "StatsThresholdPolicy" }, 
			new string[] { "admin", "ext-san-config", "ext-san-policy" }, 
			new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

		#endregion

        #region Constructors

        public FabricFcEstcCloud() { }
        #endregion

		#region Fields
        public override void MarkDirty()
        {
            // Sets every bit so that a Dirty write sends dn, rn, status, childAction and extra
            // properties.
            dirtyMask0 = FLD_MASK0;
        }

		private string childAction;
		private string sacl;

        #endregion

        #region Properties


        /// <summary>
        /// internal string ChildAction
        /// Get: This is a hidden property that controls xml's childAction property behavior
        /// Set: This is a hidden property that controls XML's childAction property behavior.Use it only if framework-provided behavior is not appropriate.
        /// This needs to be added specifically while creating container because this is a hidden property.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }


		/// <summary>
        /// string Sacl
        /// </summary>
		public string Sacl
		{
			get { return sacl; }
		}


		#endregion

		#region MethodsReadWrite
		/// <summary>
		/// Method to add child mo to this mo.
		///</summary>
		/// <param name=mo>Managed object</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Method to write this mo's properties in xml format with or without its children.
		///</summary>
		///<param name=w>System.Xml.XmlWriter;</param>
		///<param name=localName>Start element name</param>
		///<param name=option>WriteXmlOption </param>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricFcEstcCloud", option);
        }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // With nothing dirty under the Dirty option, the element is left out entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
                        {
                            w.WriteAttributeString("childAction", childAction);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) 
                        {
                            w.WriteAttributeString("dn", dn);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) 
                        {
                            w.WriteAttributeString("rn", rn);
                        }
        // Sacl is read-only and only goes out under the All option.
        if (option == WriteXmlOption.All) 
                        {
                            w.WriteAttributeString("sacl", sacl);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) 
                        {
                            w.WriteAttributeString("status", status);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) 
                        {
                            foreach (string key in xtraProperty.Keys)
                            {
                                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                            }
                        }
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		///<summary>
		///This Method loads current object and it's child object from xml
		///</summary>
		///<returns>This method returns nothing</returns>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
		{
			// Read before the attribute loop, since moving across attributes leaves the element.
			bool empty = r.IsEmptyElement;
            SetHandle(handle); 
			while (r.MoveToNextAttribute()) {
				try {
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
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes keep their value under a name with a raised first
							// letter; a repeated name throws from Add.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Skipped for a self-closing element, otherwise reading would run into the parent's
			// next node.
			if (!empty) {
				while (r.Read()) {
					if (r.NodeType == XmlNodeType.EndElement) 
					{
						break;
					}
					if (r.NodeType == XmlNodeType.Element)
					{
						UcsBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, handle);
					}
				}
			}
        }
		#endregion

		#region MethodsNaming

        /// <summary>
        /// Constant rn; it must stay equal to the pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-estc";
        }
		#endregion

        public static string[] AccessPrivilege = new string[] { "admin", "ext-san-config", "ext-san-policy" };
	}
}
