/*
 * Represents one equipmentLocalDiskControllerCapRef record as a managed object. Static metadata
 * describes its eight properties and its naming pattern. Setters record which fields changed in
 * the inherited dirtyMask0, and the XML methods convert the object to and from an element.
 * LoadFromXml copies known attributes into fields, files unknown ones under xtraProperty, then
 * builds child objects from nested elements through ClassFactory. WriteXml writes either every
 * attribute or, for the Dirty option, mostly those whose mask bit is set, followed by the
 * children.
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class EquipmentLocalDiskControllerCapRef : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed values for isSupported, as listed in IsSupportedMeta.
		/// </summary>
		public const string IS_SUPPORTED_NO = "no";
		public const string IS_SUPPORTED_YES = "yes";
		/// <summary>
		/// Each maskable field owns one bit of dirtyMask0. WriteXml tests the low bits 0x1, 0x2,
		/// 0x4 and 0x8 as literals for dn, rn, status and the extra properties, and these constants
		/// take the next four bits.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION                     = 0x00000010u;
		private const uint FLD_MASK0_MODEL                           = 0x00000020u;
		private const uint FLD_MASK0_REVISION                        = 0x00000040u;
		private const uint FLD_MASK0_VENDOR                          = 0x00000080u;
		/// <summary>
		/// Union of all eight bits, 0x01 through 0x80.
		/// </summary>
		private const uint FLD_MASK0 = 0x000000ffu;
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"}
		);
		public static readonly UcsPropertyMeta IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IS_SUPPORTED_NO, IS_SUPPORTED_YES}, new string[] { "0-4294967295"}
		);
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.Implicit, 0x1, 0x1fe, null, new string[] {}, new string[] { "0-4294967295"}
		);
		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.Implicit, 0x1, 0x1fe, null, new string[] {}, new string[] { "0-4294967295"}
		);
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"}
		);
		/// <summary>
		/// Only this property is tagged Version302a. A value must match a comma-separated list of
		/// at most five of none, del, mod, addchild and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"}
		);
		/// <summary>
		/// Unlike the other properties it is ReadWrite. Its value is a comma-separated list of at
		/// most four of removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"}
		);
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.Implicit, 0x1, 0x1fe, null, new string[] {}, new string[] { "0-4294967295"}
		);

		/// <summary>
		/// The naming pattern takes Vendor, Model and Revision in the same order that MakeRn uses.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentLocalDiskControllerCapRef", "equipmentLocalDiskControllerCapRef", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version142b, UcsMoMeta.AccessType.NamingProperty, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DnMeta, IsSupportedMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }
		);

		private string childAction;
		private string isSupported;
		private string model;
		private string revision;
		private string sacl;
		private string vendor;

		   public override void MarkDirty()
		   {
				// Assigning rather than OR-ing sets every bit at once. A following Dirty write
				// then emits childAction, dn, model, revision, rn, status, vendor and the extra
				// properties, but still not isSupported or sacl, which are written only under All.
				dirtyMask0 = FLD_MASK0;
		   }
		   protected internal string ChildAction
		   {
			  get
			  {
				  return this.childAction;
			  }
			  set
			  {
				  // Any assignment sets the bit, even one that repeats the current value, and
				  // nothing in this class clears it.
				  dirtyMask0 |= FLD_MASK0_CHILDACTION;
				  this.childAction = value;
			  }
		   }
		   /// <summary>
		   /// There is no setter and no dirty bit, so only LoadFromXml fills this field; Sacl below
		   /// works the same way.
		   /// </summary>
		   public string IsSupported
		   {
			  get
			  {
				  return this.isSupported;
			  }
		   }
		   public string Model
		   {
			  get
			  {
				  return this.model;
			  }
			  set
			  {
				  dirtyMask0 |= FLD_MASK0_MODEL;
				  this.model = value;
			  }
		   }
		   public string Revision
		   {
			  get
			  {
				  return this.revision;
			  }
			  set
			  {
				  dirtyMask0 |= FLD_MASK0_REVISION;
				  this.revision = value;
			  }
		   }
		   public string Sacl
		   {
			  get
			  {
				  return this.sacl;
			  }
		   }
		   public string Vendor
		   {
			  get
			  {
				  return this.vendor;
			  }
			  set
			  {
				  dirtyMask0 |= FLD_MASK0_VENDOR;
				  this.vendor = value;
			  }
		   }
		   public void AddChild(ManagedObject mo)
		   {
			  // The cast requires the argument to be a UcsBase; any other ManagedObject throws
			  // InvalidCastException.
			  this.child.Add((UcsBase)mo);
		   }
		   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		   { 
			  this.WriteXml(w, "equipmentLocalDiskControllerCapRef", option);
		   }

		   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		   {
			   // For the Dirty option with no change, nothing is written, not even the start
			   // element, so the children of an unchanged object are skipped as well.
			   if ((WriteXmlOption.Dirty == option) && (!this.IsDirty()))
			   {
				   return;
			   }
			   w.WriteStartElement(localName);
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
			   {
					w.WriteAttributeString("childAction", this.childAction);
			   }
			   // Bit 0x1 gates dn, which has no named constant in this class.
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & 0x00000001u)))
			   {
					w.WriteAttributeString("dn", this.dn);
			   }
			   // This tests for All, not Dirty, so isSupported and sacl are left out for Dirty and
			   // for any other option.
			   if ((WriteXmlOption.All == option))
			   {
					w.WriteAttributeString("isSupported", this.isSupported);
			   }
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & FLD_MASK0_MODEL)))
			   {
					w.WriteAttributeString("model", this.model);
			   }
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & FLD_MASK0_REVISION)))
			   {
					w.WriteAttributeString("revision", this.revision);
			   }
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & 0x00000002u)))
			   {
					w.WriteAttributeString("rn", this.rn);
			   }
			   if ((WriteXmlOption.All == option))
			   {
					w.WriteAttributeString("sacl", this.sacl);
			   }
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & 0x00000004u)))
			   {
					w.WriteAttributeString("status", this.status);
			   }
			   if ((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & FLD_MASK0_VENDOR)))
			   {
					w.WriteAttributeString("vendor", this.vendor);
			   }
			   // Bit 0x8 gates every extra property at once. Each key passes through
			   // CoreUtils.FirstCharLower before it is written as an attribute name.
			   if((WriteXmlOption.Dirty != option) || (0 != (dirtyMask0 & 0x00000008u)))
			   { 
				  foreach(string key in this.xtraProperty.Keys)
				  { 
					  w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]); 
				  }
			   }
			   this.childWriteXml(w, option);
			   w.WriteEndElement();
			   return;
		   }
		   public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		   {
			  // This is read before the attribute loop because the loop leaves the reader on an
			  // attribute node, where IsEmptyElement no longer reports on the element.
			  bool IsEmpty = r.IsEmptyElement;
			  SetHandle(handle);
			  while (r.MoveToNextAttribute())
			  {
				  try
				  {
					  switch(r.Name)
					  {
						  case "childAction":
							  this.childAction = r.Value;
							  break;
						  case "dn":
							  this.dn = r.Value;
							  break;
						  case "isSupported":
							  this.isSupported = r.Value;
							  break;
						  case "model":
							  this.model = r.Value;
							  break;
						  case "revision":
							  this.revision = r.Value;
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
						  case "vendor":
							  this.vendor = r.Value;
							  break;
						      default:
							          // Unrecognised attributes are kept under a key passed
							          // through CoreUtils.FirstCharUpper, so WriteXml writes them
							          // back out.
							          this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							          break;
						  }
				  }
				  catch
				  {
					 this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				  }
			  }
			  // A self-closing element has no content or end tag, so reading further would consume
			  // nodes that follow it.
			  if (IsEmpty) 
			  {
				 return; 
			  }
			  // The loop returns at the first EndElement it reads. Each Element node becomes a
			  // child created by ClassFactory from its tag name and loaded with the same handle;
			  // text, whitespace and other node types are skipped.
			  while (r.Read()) 
			  {
					if (XmlNodeType.EndElement == r.NodeType)
					{
						return;
					}
					
					if (XmlNodeType.Element == r.NodeType)
					{
						 UcsBase child = ClassFactory.CreateObject(r.Name);
						 this.child.Add(child);
						 child.LoadFromXml(r, handle);
					}
			  }
		   }

		/// <summary>
		/// For example, MakeRn("X", "Y", "Z") returns "manufacturer-X-model-Y-revision-Z".
		/// Arguments are inserted unescaped, and a null argument yields an empty segment.
		/// </summary>
		public static string MakeRn(string vendor, string model, string revision)
		{
			return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
		}

		public static string[] AccessPrivilege = new string[] {"", };


		public EquipmentLocalDiskControllerCapRef()
		{
		} 
	}

}
