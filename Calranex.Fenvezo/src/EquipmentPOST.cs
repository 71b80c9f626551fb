using Calranex.Ucs.Core;
using System;

namespace Calranex.Fenvezo {
	public class EquipmentPOST : FenvezoManagedObject {
		#region Constants
		/// <summary>
		/// CREATED_NEVER is the non-timestamp value accepted for Created.
		/// </summary>
		public const string CREATED_NEVER = "never";
		/// <summary>
		/// GlobalId and LocalId share the same "No Errors" special value.
		/// </summary>
		public const string GLOBAL_ID_NO_ERRORS = "No Errors";
		public const string LOCAL_ID_NO_ERRORS = "No Errors";
		/// <summary>
		/// These three strings are the only values RecoverableMeta lists for Recoverable.
		/// </summary>
		public const string RECOVERABLE_NON_RECOVERABLE = "non-recoverable";
		public const string RECOVERABLE_RECOVERABLE = "recoverable";
		public const string RECOVERABLE_UNKNOWN = "unknown";
		public const string SEVERITY_CLEARED = "cleared";
		public const string SEVERITY_CONDITION = "condition";
		public const string SEVERITY_CRITICAL = "critical";
		public const string SEVERITY_INFO = "info";
		public const string SEVERITY_MAJOR = "major";
		public const string SEVERITY_MINOR = "minor";
		public const string SEVERITY_WARNING = "warning";
		/// <summary>
		/// This mask value is assigned whole by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion
		#region Meta Properties
		public static readonly UcsPropertyMeta CodeMeta;
		public static readonly UcsPropertyMeta CreatedMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta GlobalIdMeta;
		public static readonly UcsPropertyMeta LocalIdMeta;
		public static readonly UcsPropertyMeta MethodMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta RecoverableMeta;
		public static readonly UcsPropertyMeta RecoveryActionMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta SeverityMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta TypeMeta;
		public static readonly UcsPropertyMeta ValueMeta;
		public static readonly UcsMoMeta Meta;
		#endregion
		#region Core Fields
		private string childAction;
		private string code;
		private string created;
		private string descr;
		private string globalId;
		private string localId;
		private string method;
		private string name;
		private string recoverable;
		private string recoveryAction;
		private string sacl;
		private string severity;
		private string type;
		private uint value;
		public static string[] AccessPrivilege;
		#endregion
		#region Constructors
		public EquipmentPOST() {
		}

        /// <summary>
        /// The static constructor builds every property descriptor before Meta. The Meta array
        /// reads these fields, so they must be assigned first.
        /// </summary>
        static EquipmentPOST() {
				#region Meta Creation
				#region Meta_Code Creation
				// Code and Type have a declared length range of 0 to 510 instead of a pattern.
				CodeMeta = new UcsPropertyMeta("Code", "code", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Created Creation
				// Created is either a timestamp like 2000-01-31T12:00:00 with optional .123
				// milliseconds, or the literal "never".
				CreatedMeta = new UcsPropertyMeta("Created", "created", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {  CREATED_NEVER},new string[] { "0-4294967295" });
				#endregion
				#region Meta_Descr Creation
				// Descr allows up to 384 characters from a fixed set of letters, digits, space and
				// punctuation. Quotes, apostrophes and angle brackets are not in the set.
				DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,384}", new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Dn Creation
				// Dn and Rn have a declared length range of 0 to 256.
				DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_GlobalId Creation
				// GlobalId is the naming property used in the relative name. "No Errors" is its
				// one listed special value.
				GlobalIdMeta = new UcsPropertyMeta("GlobalId", "globalId", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "No Errors"},new string[] { "0-4294967295" });
				#endregion
				#region Meta_LocalId Creation
				LocalIdMeta = new UcsPropertyMeta("LocalId", "localId", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "No Errors"},new string[] { "0-4294967295" });
				#endregion
				#region Meta_Method Creation
				// Method is a comma-separated list of at most five entries, each one of POST,
				// defaultValue, config-check, diag-check or sel-check. For example
				// "POST,sel-check" matches.
				MethodMeta = new UcsPropertyMeta("Method", "method", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((POST|defaultValue|config-check|diag-check|sel-check),){0,4}(POST|defaultValue|config-check|diag-check|sel-check){0,1}", new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Name Creation
				// Name allows at most 16 characters drawn from letters, digits, '-', '.', ':' and
				// '_'.
				NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Create, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Recoverable Creation
				RecoverableMeta = new UcsPropertyMeta("Recoverable", "recoverable", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RECOVERABLE_NON_RECOVERABLE, RECOVERABLE_RECOVERABLE, RECOVERABLE_UNKNOWN},new string[] { "0-4294967295" });
				#endregion
				#region Meta_RecoveryAction Creation
				// RecoveryAction follows the same 384-character pattern as Descr.
				RecoveryActionMeta = new UcsPropertyMeta("RecoveryAction", "recoveryAction", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,384}", new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Rn Creation
				RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Sacl Creation
				// Sacl is the only property tied to Version302a; all the others use Version111j.
				// It is a comma list of at most five of none, del, mod, addchild and cascade.
				SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Severity Creation
				// Severity is limited to the seven SEVERITY_ constants.
				SeverityMeta = new UcsPropertyMeta("Severity", "severity", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SEVERITY_CLEARED, SEVERITY_CONDITION, SEVERITY_CRITICAL, SEVERITY_INFO, SEVERITY_MAJOR, SEVERITY_MINOR, SEVERITY_WARNING},new string[] { "0-4294967295" });
				#endregion
				#region Meta_Status Creation
				// Status is a comma list of at most four of removed, created, modified and
				// deleted.
				StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Create, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Type Creation
				TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {  },new string[] { "0-4294967295" });
				#endregion
				#region Meta_Value Creation
				// Value is the only non-string property. Its range 0-4294967295 is the full uint
				// range.
				ValueMeta = new UcsPropertyMeta("Value", "value", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },new string[] { "0-4294967295" });
				#endregion
            #region Mo Creation
            // This ties the class to the XML element "equipmentPOST", the naming pattern
            // "code-[GlobalId]" and output-only access. The array lists all sixteen property
            // descriptors.
            Meta = new UcsMoMeta("EquipmentPOST", "equipmentPOST", "code-[GlobalId]", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"read-only" },new UcsPropertyMeta[] { CodeMeta, CreatedMeta, DescrMeta, DnMeta, GlobalIdMeta, LocalIdMeta, MethodMeta, NameMeta, RecoverableMeta, RecoveryActionMeta, RnMeta, SaclMeta, SeverityMeta, StatusMeta, TypeMeta, ValueMeta, });
            #endregion
            // This repeats the "read-only" privilege given to Meta, so it can be read without
            // going through Meta.
            AccessPrivilege = new string[] { "read-only" };
            #endregion
        }
		#endregion
		#region Core Implementation
		public override void MarkDirty() {
			// FLD_MASK0 is 15, which sets the low four bits of dirtyMask0 at once. The whole
			// object then counts as dirty for the DirtyOnly write.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#region Properties
			#region ChildAction
			/// <summary>
			/// Gets the value of the ChildAction property.
			/// </summary>
			protected internal string ChildAction { get { return this.childAction; } }
			#endregion
			#region Code
			/// <summary>
			/// Gets the value of the Code property.
			/// </summary>
			/// 
			///      POST result Description: no errors; non-recoverable; terminal error - cpu;
			///      terminal error - dimm; terminal error - memory - unknown; terminal error -
			///      memory map; terminal error - memory mismatch; terminal error - mrc; 
			///    
			public string Code { get { return code; } }

			#endregion

			#region Created
			/// <summary>
			/// Gets the value of the Created property.
			/// </summary>
			public string Created { get { return created; } }

			#endregion

			#region Descr
			/// <summary>
			/// Gets the value of the Descr property.
			/// </summary>
			public string Descr { get { return descr; } }

			#endregion

			#region GlobalId
			/// <summary>
			/// Gets the value of the GlobalId property.
			/// </summary>
			/// 
			///      Sub code that specifies the POST error.
			///    
			public string GlobalId { get { return globalId; } }

			#endregion

			#region LocalId
			/// <summary>
			/// Gets the value of the LocalId property.
			/// </summary>
			public string LocalId { get { return localId; } }

			#endregion

			#region Method
			/// <summary>
			/// Gets the value of the Method property.
			/// </summary>
			/// 
			///      The property returns method used in POST:
			///      - POST: The POST error occurred during the POST event;
			///       - defaultValue: A default value or no value was used for the property setting;
			///       - config-check: The POST error occurred due to a configuration checker;
			///       - diag-check:The POST error occurred due to a hardware diagnostics action;
			///       - sel-check: The POST error occurred due to a system event log check;
			///    
			public string Method { get { return method; } }

			#endregion

			#region Name
			/// <summary>
			/// Gets the value of the Name property.
			/// </summary>
			public string Name { get { return name; } }

			#endregion

			#region Recoverable
			/// <summary>
			/// Gets the value of the Recoverable property.
			/// </summary>
			/// 
			///      Indicates whether the error is recoverable or nonrecoverable: Property returns
			///      a binary indicator the there is a recoverable error:
			///       - unknown = cannont be determined whether the error is recoverable or not
			///       - non-recoverable = attention is required in order to recover from the POST
			///      error
			///       - recoverable = FENVEZO was able to recover from the POST error without user
			///      intervention
			///    
			public string Recoverable { get { return recoverable; } }

			#endregion

			#region RecoveryAction
			/// <summary>
			/// Gets the value of the RecoveryAction property.
			/// </summary>
			/// 
			///      A description of the recommended action to correct the problem.
			///    
			public string RecoveryAction { get { return recoveryAction; } }

			#endregion

			#region Sacl
			/// <summary>
			/// Gets the value of the Sacl property.
			/// </summary>
			public string Sacl { get { return sacl; } }

			#endregion

			#region Severity
			/// <summary>
			/// Gets the value of the Severity property.
			/// </summary>
			/// 
			///      Severity of description property.
			///    
			public string Severity { get { return severity; } }

			#endregion

			#region Type
			/// <summary>
			/// Gets the value of the Type property.
			/// </summary>
			public string Type { get { return type; } }

			#endregion

			#region Value
			/// <summary>
			/// Gets the value of the Value property.
			/// </summary>
			public uint Value { get { return value; } }

			#endregion

		#endregion
		#region API
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException when mo is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		/// <summary>
		/// This builds the relative name from the "code-[GlobalId]" pattern declared in Meta. For
		/// example, globalId "No Errors" gives "code-No Errors". No check is made for null or empty
		/// input.
		/// </summary>
		public static string MakeRn(string globalId) {
			return string.Format("code-{0}", globalId);
		}

		#endregion
		#region WriteXml
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
			WriteXml(w, "equipmentPOST", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			// With DirtyOnly and a clean object, nothing is written, neither this element nor its
			// children.
			if(option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			#region WriteProperties
				// Every attribute is written only under the Default option. Under DirtyOnly, the
				// element and its children are written without these attributes.
				if(option == WriteXmlOption.Default) w.WriteAttributeString("childAction", this.childAction);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("code", this.code);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("created", this.created);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("descr", this.descr);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("dn", this.dn);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("globalId", this.globalId);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("localId", this.localId);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("method", this.method);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("name", this.name);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("recoverable", this.recoverable);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("recoveryAction", this.recoveryAction);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("rn", this.rn);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("sacl", this.sacl);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("severity", this.severity);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("status", this.status);
				if(option == WriteXmlOption.Default) w.WriteAttributeString("type", this.type);
				// XmlConvert gives culture-independent text, which XmlConvert.ToUInt32 in
				// LoadFromXml reads back unchanged.
				if(option == WriteXmlOption.Default) w.WriteAttributeString("value", System.Xml.XmlConvert.ToString(this.value));
			#endregion
			// Children are written after the attributes, because an XmlWriter cannot add
			// attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region NodeFromXml
		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be captured here, while the reader is still on the element node.
			// Once MoveToNextAttribute moves onto an attribute, the property no longer describes
			// the element.
			bool isempty = r.IsEmptyElement;
			// The handle is set before any children are created, and the same handle is passed to
			// every nested object.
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
					case "code":
						this.code = r.Value;
						break;
					case "created":
						this.created = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "globalId":
						this.globalId = r.Value;
						break;
					case "localId":
						this.localId = r.Value;
						break;
					case "method":
						this.method = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "recoverable":
						this.recoverable = r.Value;
						break;
					case "recoveryAction":
						this.recoveryAction = r.Value;
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "severity":
						this.severity = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "type":
						this.type = r.Value;
						break;
					case "value":
						this.value = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					default:
						// Unrecognised attributes are kept in xtraProperty with their first letter
						// upper-cased, for example "fooBar" becomes "FooBar".
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch
				{
					// If XmlConvert.ToUInt32 rejects the "value" attribute (not a number,
					// negative, or above 4294967295), the raw text is kept in xtraProperty under
					// "Value" instead of failing the whole load. The value field then keeps its
					// previous contents.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);					
				}
			}
			// A self-closing element has no content and no end tag. Reading on would consume the
			// following sibling nodes as if they were children.
			if(isempty)
			{
				return;
			}
			// Each nested element becomes a child created by ClassFactory from its element name
			// and loads itself recursively with the same handle. The first EndElement seen at this
			// level is this element's own closing tag, so the method stops there.
			while(r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The child is added before it loads, so it stays in the list even if its own
					// LoadFromXml throws partway.
					UcsBase child = ClassFactory.CreateObject(r.Name); 
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}		}
		#endregion
	}
}
