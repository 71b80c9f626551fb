/*
 * Holds one stage entry, read from and written back to an XML element: its name is one of the
 * ResolveScrubPolicy steps or nop, and its stageStatus is one of seven states. The static metadata
 * records each property's XML name, type, access kind, allowed values and pattern. LoadFromXml is
 * the only shown code that sets the private fields. It copies known attributes, moves unknown or
 * unparseable ones into xtraProperty, and then loads nested elements as children. WriteXml emits
 * the same attributes and then the children, and MakeRn builds the rn that Meta's naming pattern
 * describes.
 */
namespace Calranex.Fenvezo
{
	using Calranex.Ucs.Core;
	using System.Xml;
	using System;

	public class ComputeServerDiscPolicyFsmStage : FenvezoManagedObject
	{
		
		public const string LAST_UPDATE_TIME_ = "";
		/// <summary>
		/// These five names are the allowed-value list given to NameMeta, and MakeRn prefixes one
		/// of them with "stage-".
		/// </summary>
		public const string NAME_RESOLVE_SCRUB_POLICY_BEGIN = "ResolveScrubPolicyBegin";
		public const string NAME_RESOLVE_SCRUB_POLICY_FAIL = "ResolveScrubPolicyFail";
		public const string NAME_RESOLVE_SCRUB_POLICY_RESOLVE = "ResolveScrubPolicyResolve";
		public const string NAME_RESOLVE_SCRUB_POLICY_SUCCESS = "ResolveScrubPolicySuccess";
		public const string NAME_NOP = "nop";
		/// <summary>
		/// These seven statuses are the allowed-value list given to StageStatusMeta.
		/// </summary>
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";	
		
		/// <summary>
		/// Each property meta is assigned once in the static constructor, and Meta lists all ten in
		/// alphabetical order.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta;
		
		public static readonly UcsPropertyMeta DnMeta;
		
		public static readonly UcsPropertyMeta LastUpdateTimeMeta;
		
		public static readonly UcsPropertyMeta NameMeta;
		
		public static readonly UcsPropertyMeta OrderMeta;
		
		public static readonly UcsPropertyMeta RetryMeta;
		
		public static readonly UcsPropertyMeta RnMeta;
		
		public static readonly UcsPropertyMeta SaclMeta;
		
		public static readonly UcsPropertyMeta StageStatusMeta;

		public static readonly UcsPropertyMeta StatusMeta;
		
		
		public static readonly UcsMoMeta Meta;
		public static string[] AccessPrivilege = {""};
		//End Prop Meta
		
		#region Fields

		private const uint FLD_MASK0 = 0xF;

		
		private string childAction;

		
		private string descr;

		
		private string lastUpdateTime;

		
		private string name;

		
		/// <summary>
		/// A ushort holds 0 to 65535, so an order attribute outside that range fails to parse in
		/// LoadFromXml.
		/// </summary>
		private ushort order;

		
		/// <summary>
		/// A byte holds 0 to 255, so retry="300" overflows and is kept in xtraProperty instead.
		/// </summary>
		private byte retry;

		
		private string sacl;

		
		private string stageStatus;

		#endregion

		/// <summary>
		/// Sets dirtyMask0 to 0xF (binary 1111), the four low bits, replacing any bits set before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}



		#region Read-only Fields
		#region Read-Only Child Action
		
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		#endregion
		
		#region Read-Only Descr
		
		public string Descr
		{
			get
			{
				return this.descr;
			}
		}
		#endregion
		
		#region Read-Only LastUpdateTime
		
		public string LastUpdateTime
		{
			get
			{
				return this.lastUpdateTime;
			}
		}
		#endregion
		
		#region Read-Only Name
		
		public string Name
		{
			get
			{
				return this.name;
			}
		}
		#endregion
		
		#region Read-Only Order
		
		public ushort Order
		{
			get
			{
				return this.order;
			}
		}
		#endregion
		
		#region Read-Only Retry
		
		public byte Retry
		{
			get
			{
				return this.retry;
			}
		}
		#endregion
		
		#region Read-Only Sacl
		
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		#endregion
		
		#region Read-Only StageStatus
		
		public string StageStatus
		{
			get
			{
				return this.stageStatus;
			}
		}
		#endregion
	 
		#endregion

		
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		 public ComputeServerDiscPolicyFsmStage () {}
			
		/// <summary>
		/// Runs once before first use of the type and builds the metadata that describes each
		/// serialized attribute.
		/// </summary>
		static ComputeServerDiscPolicyFsmStage()
		{
			
			// Descr may be up to 256 characters drawn from letters, digits, space and the listed
			// punctuation.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" }
			);

			
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// The pattern takes a four-digit year, then two-digit month, day, hour, minute and
			// second, separated by '-', 'T' and ':', with an optional dot and three fraction
			// digits.
			LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] { "0-4294967295" }
			);

			
			// Name is the only property here marked AccessType.Server; the others are ReadOnly
			// except Status.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server, null, null, null, new string[] {NAME_RESOLVE_SCRUB_POLICY_BEGIN, NAME_RESOLVE_SCRUB_POLICY_FAIL, NAME_RESOLVE_SCRUB_POLICY_RESOLVE, NAME_RESOLVE_SCRUB_POLICY_SUCCESS, NAME_NOP}, new string[] { "0-4294967295" }
			);

			
			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// Sacl carries Version302a while every other property carries Version211a. Its pattern
			// takes up to four words each followed by a comma, then an optional last word, for
			// example "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

			
			StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] { "0-4294967295" }
			);

			
			// Status is the one ReadWrite property, and it accepts a comma-separated list of
			// removed, created, modified or deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

			
			// The "stage-[Name]" naming pattern agrees with MakeRn, which substitutes the name
			// value.
			Meta = new UcsMoMeta("ComputeServerDiscPolicyFsmStage", "computeServerDiscPolicyFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
			
		}
		/// <summary>
		/// Method to add a child MO.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			// Casts to UcsBase, so an object not derived from it throws InvalidCastException.
			child.Add((UcsBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml(w, "computeServerDiscPolicyFsmStage", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// With DirtyOnly, an object that is not dirty writes nothing, including its children.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Attributes are written only for Default. Any other option yields a bare element that
			// still holds its children.
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("childAction", this.childAction);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("descr", this.descr);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("dn", this.dn);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("name", this.name);
			
			// XmlConvert produces the culture-independent text form that LoadFromXml parses back
			// with XmlConvert.ToUInt16.
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("order", XmlConvert.ToString(this.order));
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("rn", this.rn);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("sacl", this.sacl);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("stageStatus", this.stageStatus);
			
			if(option == WriteXmlOption.Default)			
				w.WriteAttributeString("status", this.status);
			
			// Children must follow the attributes, because XmlWriter rejects attributes once
			// element content has begun.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to attributes, because IsEmptyElement is false once the reader
			// sits on an attribute.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							 this.childAction = r.Value;
							break;
						case "descr":
							 this.descr = r.Value;
							break;
						case "dn":
							 this.dn = r.Value;
							break;
						case "lastUpdateTime":
							 this.lastUpdateTime = r.Value;
							break;
						case "name":
							 this.name = r.Value;
							break;
						case "order":
							 // A value such as "70000" or "abc" throws here, and the catch below
							 // stores it in xtraProperty.
							 this.order = XmlConvert.ToUInt16(r.Value);
							break;
						case "retry":
							 this.retry = XmlConvert.ToByte(r.Value);
							break;
						case "rn":
							 this.rn = r.Value;
							break;
						case "sacl":
							 this.sacl = r.Value;
							break;
						case "stageStatus":
							 this.stageStatus = r.Value;
							break;
						case "status":
							 this.status = r.Value;
							break;
						default:
							 // Attributes without a matching field are kept under a key made by
							 // CoreUtils.FirstCharUpper from the attribute name.
							 xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch(Exception)
				{
					 // Failed numeric conversions land here, so the raw text survives even though
					 // the typed field keeps its previous value.
					 xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
				}
			}
			// A self-closing element has no children and no end tag to wait for.
			if(empty)
				return;
			while(r.Read())
			{
				// This end tag closes the current element. Each nested call consumes its own end
				// tag, so the first one seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// Each child element's tag name picks the class to create, and the child is
					// added before it loads its own attributes and descendants with the same
					// handle.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
				
			}
		}
		#region Mo Factory
/// <summary>
/// Method to create RN.
///</summary>
/// <param name="name"> </param>
		public static string MakeRn(string name)
		{
			// For example, "nop" gives "stage-nop".
			return string.Format("stage-{0}", name);
		}
		#endregion

	}
}
