#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	/// <summary>
	/// StorageControllerHealth managed object
	/// </summary>
	public class StorageControllerHealth : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta HealthMeta;
		public static readonly UcsPropertyMeta IdMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;

		/// <summary>
		/// 15 is bits 0 to 3 (dn, rn, status and the extra attributes); no property has its own bit
		/// because this object has no setters.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private string childAction;
		private string health;
		private string id;

		public static string[] AccessPrivilege =  { "admin", "user", "read-only" };

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		/// <summary>
		/// ChildAction property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller Health class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as internal. That means, it is not exposed to the
		///       end-users.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Health property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller Health class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Health
		{
			get
			{
				return this.health;
			}
		}

		/// <summary>
		/// Id property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller Health class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Id
		{
			get
			{
				return this.id;
			}
		}


		public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "storageControllerHealth", option);
		}

		/// <summary>
		/// Every attribute is written only under Normal, so a write with any other option gives an
		/// element with no attributes, and Dirty skips the element entirely unless MarkDirty was
		/// called.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if (option == WriteXmlOption.Dirty 
				&& !this.IsDirty())
				return;
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("childAction", this.childAction);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("dn", this.dn);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("health", this.health);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("id", this.id);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("rn", this.rn);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("status", this.status);


			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Same parse contract as the controller: start on the element, take the attributes, then
		/// read the children until this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This has to be captured before the attribute loop moves the reader off the element.
			bool isEmptyTag = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "health":
							health = r.Value;
							break;
						case "id":
							id = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes are kept under an upper-first name so WriteXml
							// can write them back in a Normal write.
							xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// A duplicate unknown name makes Add throw again here, so the exception leaves
					// the method.
					xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty tag has no end element, so the child loop would otherwise read into the
			// following nodes.
			if (isEmptyTag)
				return;


			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ComplexModel);
				child.Add(mo);
				mo.LoadFromXml(r, handle);
			}		
		}


		/// <summary>
		/// The relative name is fixed, so there is at most one health object under each parent.
		/// </summary>
		public static string MakeRn()
		{
			return string.Format("controller-health");
		}

		static StorageControllerHealth()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Constant, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Constant, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Constant, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
			// ReadOnly access and an empty child list describe a leaf object that clients only
			// read.
			Meta = new UcsMoMeta("StorageControllerHealth", "storageControllerHealth", "controller-health", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, HealthMeta, IdMeta, RnMeta, StatusMeta });
			// Reading the modular Meta also forces that type's static setup to run.
			ModularMeta = Calranex.Zalvero.StorageControllerHealthModular.Meta;
		}
	}
}
#pragma warning restore 1591
