/*
 * Models a storage controller endpoint as an output-only managed object. Static metadata describes
 * its six properties and its naming pattern. The ChildAction and Id setters record changes as bits
 * in dirtyMask0. WriteXml writes either every attribute or only the changed ones. LoadFromXml
 * fills the fields from an XML element's attributes and then builds child objects from nested
 * elements. Loading assigns fields directly rather than through setters, so it leaves the dirty
 * bits as they were.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class StorageControllerEp : FenvezoManagedObject
	{ 
		public const string ID_UNSPECIFIED = "unspecified";

		/// <summary>
		/// WriteXml tests bits 1, 2, 4 and 8 of dirtyMask0 for dn, rn, status and the extra
		/// properties; these two constants take the next bits, and FLD_MASK0 (1+2+4+8+16+32 = 63)
		/// sets all six.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_ID = 32u;
		private const uint FLD_MASK0 = 63u;

		public static readonly UcsPropertyMeta ControllerDnMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta IdMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsMoMeta Meta;

		private string childAction;
		private string controllerDn;
		private string id;
		private string sacl;

		public static string[] AccessPrivilege;

		static StorageControllerEp()
		{
			ControllerDnMeta = new UcsPropertyMeta("ControllerDn", "controllerDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			// Id is the naming property, and its value list holds only ID_UNSPECIFIED.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ID_UNSPECIFIED }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
			// Sacl accepts a comma-separated list of up to five of none, del, mod, addchild and
			// cascade, such as "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
			// The rn pattern "controller-ep-[Id]" is the same text MakeRn builds, and the
			// read-only privilege given here is repeated in AccessPrivilege.
			Meta = new UcsMoMeta("StorageControllerEp", "storageControllerEp", "controller-ep-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "read-only" }, new UcsPropertyMeta[] { ControllerDnMeta, DnMeta, IdMeta, RnMeta, SaclMeta, StatusMeta });
			AccessPrivilege = new string[] { "read-only" };
		}

		/// <summary>
		/// Setting every bit makes a Dirty write emit every attribute that has a bit, as if all of
		/// them had been changed.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction
		{
			get 
			{
				return childAction;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
	
		public string ControllerDn
		{
			get 
			{
				return controllerDn;
			}
		}
	
		public string Id
		{
			get 
			{
				return id;
			}
			set 
			{
				dirtyMask0 |= FLD_MASK0_ID;
				id = value;
			}
		}
	
		public string Sacl
		{
			get 
			{
				return sacl;
			}
		}
	
		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			child.Add((UcsBase)mo);
		}
	
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "storageControllerEp", option);
		}
	
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode an object that IsDirty reports as clean writes no element at all, not
			// even an empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// controllerDn and sacl have no dirty bit and no setter, so they appear only in Normal
			// output and never in a Dirty write.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("controllerDn", controllerDn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
			{
				w.WriteAttributeString("id", id);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string key in xtraProperty.Keys) 
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();			
		}
	
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This is read before moving to the attributes because XmlReader reports
			// IsEmptyElement as false once it is on an attribute node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try 
				{
					switch (r.Name)
					{
						case "childAction": 
							childAction = r.Value; 
							break;
						case "controllerDn": 
							controllerDn = r.Value; 
							break;
						case "dn": 
							dn = r.Value; 
							break;
						case "id": 
							id = r.Value; 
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
							// Attributes without a matching field are kept in xtraProperty so that
							// WriteXml can emit them again, with the first character lowered.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
							break;
					}
				} 
				catch (System.Exception) 
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				}
			} 
			if (isEmpty)
			{
				return;
			}
			// Each nested element is created by name through ClassFactory, added to child and then
			// loaded by its own LoadFromXml, so the first EndElement met at this level closes this
			// element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) 
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element) 
				{
					var mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// MakeRn("3") returns "controller-ep-3", matching the rn pattern in Meta.
		/// </summary>
		public static string MakeRn(string id)
		{
			return string.Format("controller-ep-{0}", id);
		}
	} 
} 
