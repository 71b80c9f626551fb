/*
 * Holds a read-only "policyCentraleSync" managed object whose leftData and rightData come only
 * from XML. Only childAction has a setter here, and it sets bit 0x10 in dirtyMask0. WriteXml with
 * the Dirty option writes just the attributes whose bits are set, while leftData, rightData and
 * sacl go out only under All. LoadFromXml reads attributes, keeps unknown ones in xtraProperty,
 * then builds nested elements recursively through ClassFactory. MakeRn returns the fixed relative
 * name that Meta declares.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;
using Calranex.Ucs;
#pragma warning restore 1591
namespace Calranex.Fenvezo
{
#pragma warning restore 1591
	#pragma warning disable 1591
	public class PolicyCentraleSync : FenvezoManagedObject
	{
		#region PolicyCentraleSync Constants
		#endregion
		#pragma warning restore 1591
		#region Property Mask Constants
		/// <exclude/>
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		/// <exclude/>
		private const uint FLD_MASK0 = 0x1fu;
		#endregion
		#region Meta

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// LeftData and RightData are ReadOnly with no pattern or allowed-value list, and the class
		/// gives them getters only.
		/// </summary>
		public static readonly UcsPropertyMeta LeftDataMeta = new UcsPropertyMeta("LeftData", "leftData", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1feu, null, new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta RightDataMeta = new UcsPropertyMeta("RightData", "rightData", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1feu, null, new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string [] {"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string [] {"0-4294967295"});

		/// <summary>
		/// Ties the class to the element "policyCentraleSync", the fixed relative name
		/// "centrale-sync" with no key slot, the single privilege read-only and six property metas.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyCentraleSync", "policyCentraleSync", "centrale-sync", _VersionMeta.Version212a, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LeftDataMeta, RightDataMeta, RnMeta, SaclMeta, StatusMeta });

		#endregion
		#region Privileges

		/// <summary>
		/// Repeats the privilege given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "read-only" };

		#endregion
		#region Property Metas
		private string childAction;
		/// <summary>
		/// The only setter in the class; it sets bit 0x10, which a Dirty write checks before
		/// emitting childAction.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		private string leftData;
		public string LeftData { get { return leftData; } }

		private string rightData;
		public string RightData { get { return rightData; } }

		private string sacl;
		public string Sacl { get { return sacl; } }

		#endregion

		#region Base Methods

		/// <summary>
		/// FLD_MASK0 is 0x1f, five bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes and 0x10
		/// childAction.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		#endregion
		#region Child Add, Remove, Get

		/// <summary>
		/// Throws InvalidCastException for a ManagedObject that is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }

		#endregion
		#region Serialize/Deserialize

		/// <exclude/>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "policyCentraleSync", option); }
		/// <exclude/>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, no dirty bits means no element is written at all.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) w.WriteAttributeString("dn", dn);
			// leftData and rightData are read-only and appear only under All.
			if (option == WriteXmlOption.All) w.WriteAttributeString("leftData", leftData);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rightData", rightData);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) w.WriteAttributeString("status", status);
			// Extra attributes are written with a lower-cased first letter, reversing the
			// upper-casing done when they were loaded.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) { foreach (var key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); }
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <exclude/>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before visiting attributes, since IsEmptyElement reports false once the
			// reader is on an attribute.
			var isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "leftData": leftData = r.Value; break;
						case "rightData": rightData = r.Value; break;
						case "rn": rn = r.Value; break;
						case "sacl": sacl = r.Value; break;
						case "status": status = r.Value; break;
						// Any unlisted attribute is kept under its name with an upper-cased first
						// letter.
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception e) { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value); }
			}
			// An empty element has no content or end tag to read.
			if (isEmpty) return;
			while(r.Read())
			{
				// Ends at this element's end tag; nested elements consume their own end tags.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the class from the element name, and each child loads
					// with the same handle.
					var child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r,handle);
				}
			}
		}

		#endregion
		#region Mo Utilities

		/// <exclude/>
		public static string MakeRn()
		{
			// Always "centrale-sync", since the name contains no key part.
			var relativeName = $"centrale-sync";
            return relativeName;
		}

		#endregion
		#region Constructors
		/// <summary>
		/// Leaves every field null until setters or LoadFromXml fill it.
		/// </summary>
		public PolicyCentraleSync(){}
		#endregion
	}
	#pragma warning restore 1591
}
