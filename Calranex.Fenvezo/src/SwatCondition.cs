using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
using Calranex.Ucs;

namespace Calranex.Fenvezo
{
	#region Managed Object Classes
	///<summary>
	/// <p> SWAT Condition</p>
	/// <p> class info: Class ID = swatCondition, Class label = SWAT Condition, Policy Owner = pinned-to-policy</p>
	///<summary>
	public class SwatCondition : FenvezoManagedObject
	{
				
		#region  MO ConstDef

		public const string OPERATION_EQ = "EQ";
		public const string OPERATION_GE = "GE";
		public const string OPERATION_GT = "GT";
		public const string OPERATION_LE = "LE";
		public const string OPERATION_LT = "LT";
		public const string OPERATION_NE = "NE";

		/// <summary>
		/// Field bits start at 0x10 for the same reason as in SwatAction: 0x01 to 0x08 belong to
		/// dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10;
		private const uint FLD_MASK0_OPERATION = 0x20;
		private const uint FLD_MASK0_VARNAME = 0x40;
		private const uint FLD_MASK0_VARVALUE = 0x80;
		/// <summary>
		/// All eight bits from 0x01 to 0x80 set, covering the inherited bits and the four field
		/// bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xff;
	#endregion
			
		#region Property Meta

		///<summary>
		/// Meta information for DN property
		///<summary>
		public static readonly UcsPropertyMeta DnMeta =
			new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for OPERATION property
		///<summary>
		public static readonly UcsPropertyMeta OperationMeta =
			new UcsPropertyMeta("Operation", "operation", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {OPERATION_EQ, OPERATION_GE, OPERATION_GT, OPERATION_LE, OPERATION_LT, OPERATION_NE}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for RN property
		///<summary>
		public static readonly UcsPropertyMeta RnMeta =
			new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for SACL property
		///<summary>
		public static readonly UcsPropertyMeta SaclMeta =
			new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for STATUS property
		///<summary>
		public static readonly UcsPropertyMeta StatusMeta =
			new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for VAR_NAME property
		///<summary>
		public static readonly UcsPropertyMeta VarNameMeta =
			new UcsPropertyMeta("VarName", "varName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for VAR_VALUE property
		///<summary>
		public static readonly UcsPropertyMeta VarValueMeta =
			new UcsPropertyMeta("VarValue", "varValue", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

    #endregion

        #region Mo Meta
		/// <summary>
        /// Class Meta for SwatCondition.
        /// </summary>		
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SwatCondition", "swatCondition", "cond-[VarName]-[Operation]-[VarValue]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { SwatCondition.DnMeta, SwatCondition.OperationMeta, SwatCondition.RnMeta, SwatCondition.SaclMeta, SwatCondition.StatusMeta, SwatCondition.VarNameMeta, SwatCondition.VarValueMeta });

		public static string[] AccessPrivilege = new string[] {"admin"};

		#endregion

		private string childAction;
		private string operation;
		private string sacl;
		private string varName;
		private string varValue;

		/// <summary>
		/// Sets every bit in FLD_MASK0; only sacl is still left out of a Dirty write.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = 0xff;
		}
		
		#region constructor
			
		public SwatCondition()
		{
		}
					
		#endregion
	

		
		#region Property Methods
	#region Prop: ChildAction
		/// <summary>
		/// <p> This property can be set only once, during the creation/association</p>
		/// <p> of this object. It cannot be modified later. </p>
 		/// <p> Value can be None or DeleteNonPresence or DeleteAll</p>
 		/// <p> DeleteNonPresence : All non-presence child objects need to be removed. </p>
 		/// <p>  It can only be set during MO association. </p>
		/// <p> DeleteAll : All the child MOs need to be removed, will not be applied</p>
 		/// <p>   on the Object being associated with/created, will only be applied</p>
 		/// <p>   on the existing Managed Objects.</p>
		/// <p>  - If the object already exists, the related children objects</p>
		/// <p> and the object are deleted during commit.</p>
		/// <p>  - If the object gets created new during the commit, the delete is</p>
		/// <p> not executed.</p>
 		/// <p> None : Do not touch other MOs</p>
		///</summary>
		protected internal string ChildAction
		{
			get 
			{
				return this.childAction;
			}
			set 
			{
				// Marks the field as changed on any assignment, even when the value stays the
				// same.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		
		#endregion
			
	
	#region Prop: Operation
		/// <summary>
		/// <p> What operation to apply to the comparison</p>
		///</summary>
		public string Operation
		{
			get 
			{
				return this.operation;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_OPERATION;
				this.operation = value;
			}
		}
		
		#endregion
			
	
	#region Prop: Sacl
		/// <summary>
		/// Read-only here; it is only filled from XML and is written only by a Normal write.
		/// </summary>
		public string Sacl
		{
			get 
			{
				return this.sacl;
			}
		}
		
		#endregion
	
	#region Prop: VarName
		/// <summary>
		/// <p> Name of the variable used in this test.&nbsp; Valid names are built-in&nbsp;</p>
		/// <p> variables:&nbsp;</p>
		/// <p>> now - Current time</p>
		/// <p>> last - Time when last triggered true</p>
		/// <p>> count - Number of times this test has been evaluated</p>
		/// <p>> hits - Number of times this test was true</p>
		/// <p>> matches - How many pairs of components matched that failed the test together</p>
		/// <p>> mismatches - How many pairs of components mismatched that failed the test together</p>
		/// <p>> random - Random number between 0 and 99 inclusive</p>
		///</summary>
		public string VarName
		{
			get 
			{
				return this.varName;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_VARNAME;
				this.varName = value;
			}
		}
		
		#endregion
			
	
	#region Prop: VarValue
		/// <summary>
		/// <p> Value of the variable or a static numerical value to compare the variable.</p>
		/// <p> If this is a variable then the variable must be defined starting with the ""$"" sign on swatExample</p>
		///</summary>
		public string VarValue
		{
			get 
			{
				return this.varValue;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_VARVALUE;
				this.varValue = value;
			}
		}
		
		#endregion
			
	    #endregion
		
		#region Child Handling

		public void AddChild(ManagedObject mo)
		{
            this.child.Add((UcsBase)mo);
		}
		
		#endregion

		#region Xml serialization
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "swatCondition", option);
		}
		
		/// <summary>
		/// With the Dirty option, an object with nothing marked writes nothing, and a marked one
		/// writes only the attributes whose bit is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if((option == WriteXmlOption.Dirty) && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// The numeric masks below must stay equal to the FLD_MASK0 constants and the inherited
			// bits.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x10) != 0))
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0))
				w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x20) != 0))
				w.WriteAttributeString("operation", this.operation);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0))
				w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0))
				w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x40) != 0))
				w.WriteAttributeString("varName", this.varName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x80) != 0))
				w.WriteAttributeString("varValue", this.varValue);

			// Extra properties share bit 0x08 and are written back with their first letter
			// lowered.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) != 0))
			{
				foreach (var pair in this.xtraProperty)
					w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
			}

			// Children are written after every attribute, since attributes cannot follow a child
			// element.
			childWriteXml(w, option);
			
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement has to be read while the reader is still on the element, before it
			// moves onto the attributes.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				// Any exception while reading a known attribute stores the raw value as an extra
				// property instead.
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

						case "operation":
							this.operation = r.Value;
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

						case "varName":
							this.varName = r.Value;
							break;

						case "varValue":
							this.varValue = r.Value;
							break;

						default:
							// A repeated unknown attribute name throws from Dictionary Add, and
							// that exception is not caught.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has nothing more to read.
			if (isEmpty)
				return;
				
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// Each child is created from its tag name, added first, and then reads its own
					// subtree.
					UcsBase childMo = ClassFactory.CreateObject(r.Name);
					this.child.Add(childMo);
					childMo.LoadFromXml(r, handle);
				}
			}	
		}
		#endregion

		#region Common Method
		/// <summary>
		/// For example, ("now", "GT", "5") gives "cond-now-GT-5"; the parts are joined as given and
		/// are not checked.
		/// </summary>
		public static string MakeRn(string varName, string operation, string varValue)
		{
			return string.Format("cond-{0}-{1}-{2}", varName, operation, varValue);
		}		
		#endregion

	}
	#endregion
	
}
