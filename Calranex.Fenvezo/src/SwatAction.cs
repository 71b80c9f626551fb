using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
using Calranex.Ucs;

namespace Calranex.Fenvezo
{
	#region Managed Object Classes
	///<summary>
	/// <p> SWAT Action </p>
	/// <p> class info: Class ID = swatAction, Class label = SWAT Action, Policy Owner = pinned-to-policy</p>
	///<summary>
	public class SwatAction : FenvezoManagedObject
	{
				
		#region  MO ConstDef

		/// <summary>
		/// Allowed values of EvaluationMethod, as listed in EvaluationMethodMeta.
		/// </summary>
		public const string EVALUATION_METHOD_DETERMINISTIC = "Deterministic";
		public const string EVALUATION_METHOD_RANDOM = "Random";
		/// <summary>
		/// Allowed values of InstanceMod, as listed in InstanceModMeta.
		/// </summary>
		public const string INSTANCE_MOD_CREATE = "CREATE";
		public const string INSTANCE_MOD_DELETE = "DELETE";
		/// <summary>
		/// Allowed values of Type, as listed in TypeMeta.
		/// </summary>
		public const string TYPE_CRASH = "CRASH";
		public const string TYPE_MOD = "MOD";
		public const string TYPE_RETURN = "RETURN";
		public const string TYPE_SLEEP = "SLEEP";

		/// <summary>
		/// Dirty bits for this class start at 0x10, because WriteXml tests 0x01 for dn, 0x02 for
		/// rn, 0x04 for status and 0x08 for the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10;
		private const uint FLD_MASK0_EVALUATIONMETHOD = 0x20;
		private const uint FLD_MASK0_INSTANCEMOD = 0x40;
		private const uint FLD_MASK0_INTERVAL = 0x80;
		private const uint FLD_MASK0_MAXHITS = 0x100;
		private const uint FLD_MASK0_NAME = 0x200;
		private const uint FLD_MASK0_SLEEPDELAY = 0x400;
		private const uint FLD_MASK0_TYPE = 0x800;
		/// <summary>
		/// All twelve bits from 0x001 to 0x800 set, covering the inherited bits and every field bit
		/// above.
		/// </summary>
		private const uint FLD_MASK0 = 0xfff;
	#endregion
			
		#region Property Meta

		///<summary>
		/// Meta information for DN property
		///<summary>
		public static readonly UcsPropertyMeta DnMeta =
			new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for EVALUATION_METHOD property
		///<summary>
		public static readonly UcsPropertyMeta EvaluationMethodMeta =
			new UcsPropertyMeta("EvaluationMethod", "evaluationMethod", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {EVALUATION_METHOD_DETERMINISTIC, EVALUATION_METHOD_RANDOM}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for INSTANCE_MOD property
		///<summary>
		public static readonly UcsPropertyMeta InstanceModMeta =
			new UcsPropertyMeta("InstanceMod", "instanceMod", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {INSTANCE_MOD_CREATE, INSTANCE_MOD_DELETE}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for INTERVAL property
		///<summary>
		public static readonly UcsPropertyMeta IntervalMeta =
			new UcsPropertyMeta("Interval", "interval", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for MAX_HITS property
		///<summary>
		public static readonly UcsPropertyMeta MaxHitsMeta =
			new UcsPropertyMeta("MaxHits", "maxHits", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for NAME property
		///<summary>
		public static readonly UcsPropertyMeta NameMeta =
			new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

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
		/// Meta information for SLEEP_DELAY property
		///<summary>
		public static readonly UcsPropertyMeta SleepDelayMeta =
			new UcsPropertyMeta("SleepDelay", "sleepDelay", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for STATUS property
		///<summary>
		public static readonly UcsPropertyMeta StatusMeta =
			new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		///<summary>
		/// Meta information for TYPE property
		///<summary>
		public static readonly UcsPropertyMeta TypeMeta =
			new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TYPE_CRASH, TYPE_MOD, TYPE_RETURN, TYPE_SLEEP}, new string[] {"0-4294967295"});

    #endregion

        #region Mo Meta
		/// <summary>
        /// Class Meta for SwatAction.
        /// </summary>		
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SwatAction", "swatAction", "action-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"SwatCondition", "SwatTarget", "SwatTrigger"}, new string[] {"admin"}, new UcsPropertyMeta[] { SwatAction.DnMeta, SwatAction.EvaluationMethodMeta, SwatAction.InstanceModMeta, SwatAction.IntervalMeta, SwatAction.MaxHitsMeta, SwatAction.NameMeta, SwatAction.RnMeta, SwatAction.SaclMeta, SwatAction.SleepDelayMeta, SwatAction.StatusMeta, SwatAction.TypeMeta });

		/// <summary>
		/// Same privilege list as the one passed to Meta, exposed as a mutable public array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};

		#endregion

		private string childAction;
		private string evaluationMethod;
		private string instanceMod;
		private uint interval;
		private uint maxHits;
		private string name;
		private string sacl;
		private uint sleepDelay;
		private string type;

		/// <summary>
		/// Sets every bit in FLD_MASK0, so a Dirty write then emits every attribute except sacl,
		/// which only a Normal write emits.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = 0xfff;
		}
		
		#region constructor
			
		public SwatAction()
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
				// The dirty bit is set before the value is stored and is never cleared here;
				// assigning the same value again still marks the field as changed.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		
		#endregion
			
	
	#region Prop: EvaluationMethod
		/// <summary>
		/// <p> Order in which swatAction will be executed.</p>
		///</summary>
		public string EvaluationMethod
		{
			get 
			{
				return this.evaluationMethod;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_EVALUATIONMETHOD;
				this.evaluationMethod = value;
			}
		}
		
		#endregion
			
	
	#region Prop: InstanceMod
		/// <summary>
		/// <p> Whether to create or delete the instance.</p>
		///</summary>
		public string InstanceMod
		{
			get 
			{
				return this.instanceMod;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_INSTANCEMOD;
				this.instanceMod = value;
			}
		}
		
		#endregion
			
	
	#region Prop: Interval
		/// <summary>
		/// <p> Number of seconds to skip between evaluations.</p>
		///</summary>
		public uint Interval
		{
			get 
			{
				return this.interval;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_INTERVAL;
				this.interval = value;
			}
		}
		
		#endregion
			
	
	#region Prop: MaxHits
		/// <summary>
		/// <p> Maximum number of times that SWAT will execute the action due to the conditions</p>
		/// <p> of one swatTrigger. Note that the MaxHits is per swatTrigger and may be hit</p>
		/// <p> due to different conditions, that the serial numbers of the failing components</p>
		/// <p> are different, that the failing components are different replacements of the same</p>
		/// <p> failing component (e.g. if a part is recurrently removed and reinserted).</p>
		///</summary>
		public uint MaxHits
		{
			get 
			{
				return this.maxHits;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_MAXHITS;
				this.maxHits = value;
			}
		}
		
		#endregion
			
	
	#region Prop: Name
		/// <summary>
		/// <p> This name may match pairs of swatAction from the same&nbsp;</p>
		/// <p> swatTrigger and with the same executionOrder such that the swatActions</p>
		/// <p> will be evaluated in a round-robin manner with other such swatActions.</p>
		///</summary>
		public string Name
		{
			get 
			{
				return this.name;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		
		#endregion
			
	
	#region Prop: Sacl
		/// <summary>
		/// Read-only here; sacl is only filled from XML in LoadFromXml and has no dirty bit.
		/// </summary>
		public string Sacl
		{
			get 
			{
				return this.sacl;
			}
		}
		
		#endregion
	
	#region Prop: SleepDelay
		/// <summary>
		/// <p> Number of seconds to wait after the conditions are true and before executing</p>
		/// <p> the specified action.&nbsp; After the conditions are verified true and</p>
		/// <p> the action is run, SWAT will skip sleepDelay + interval before reevaluating</p>
		/// <p> conditions.</p>
		///</summary>
		public uint SleepDelay
		{
			get 
			{
				return this.sleepDelay;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_SLEEPDELAY;
				this.sleepDelay = value;
			}
		}
		
		#endregion
			
	
	#region Prop: Type
		/// <summary>
		/// <p> Action to be taken for the trigger if the conditions are true:&nbsp;</p>
		/// <p> MOD (reset values &amp; stop))/CRASH/SLEEP/RETURN</p>
		///</summary>
		public string Type
		{
			get 
			{
				return this.type;
			}
			set 
			{
				this.dirtyMask0 |= FLD_MASK0_TYPE;
				this.type = value;
			}
		}
		
		#endregion
			
	    #endregion
		
		#region Child Handling

		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase; nothing checks for
		/// duplicates.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
            this.child.Add((UcsBase)mo);
		}
		
		#endregion

		#region Xml serialization
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "swatAction", option);
		}
		
		/// <summary>
		/// With the Dirty option, an object with nothing marked writes no element at all, and a
		/// marked one writes only the attributes whose bit is set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if((option == WriteXmlOption.Dirty) && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// The numeric masks below must stay equal to the FLD_MASK0 constants and the inherited
			// bits; renumbering one side alone silently drops or adds attributes.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x10) != 0))
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0))
				w.WriteAttributeString("dn", this.dn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x20) != 0))
				w.WriteAttributeString("evaluationMethod", this.evaluationMethod);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x40) != 0))
				w.WriteAttributeString("instanceMod", this.instanceMod);
			// XmlConvert writes the uint in invariant form, for example 30 as "30", so LoadFromXml
			// can read it back with ToUInt32.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x80) != 0))
				w.WriteAttributeString("interval", System.Xml.XmlConvert.ToString(this.interval));
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x100) != 0))
				w.WriteAttributeString("maxHits", System.Xml.XmlConvert.ToString(this.maxHits));
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x200) != 0))
				w.WriteAttributeString("name", this.name);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0))
				w.WriteAttributeString("rn", this.rn);
			// sacl is written only by a Normal write, never by a Dirty one, because it has no
			// dirty bit.
			if (option == WriteXmlOption.Normal)
				w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x400) != 0))
				w.WriteAttributeString("sleepDelay", System.Xml.XmlConvert.ToString(this.sleepDelay));
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0))
				w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x800) != 0))
				w.WriteAttributeString("type", this.type);

			// Attribute names stored with their first letter raised in LoadFromXml are written
			// back with it lowered, so an unknown attribute keeps its name through a round trip.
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
		
		/// <summary>
		/// Expects the reader positioned on this object's start element; attributes are read first,
		/// then child elements until the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
			// attribute.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				// A value that fails to parse, such as "abc" for interval, throws in XmlConvert
				// and is kept as an extra property instead of aborting the load.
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

						case "evaluationMethod":
							this.evaluationMethod = r.Value;
							break;

						case "instanceMod":
							this.instanceMod = r.Value;
							break;

						case "interval":
							this.interval = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "maxHits":
							this.maxHits = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "name":
							this.name = r.Value;
							break;

						case "rn":
							this.rn = r.Value;
							break;

						case "sacl":
							this.sacl = r.Value;
							break;

						case "sleepDelay":
							this.sleepDelay = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "status":
							this.status = r.Value;
							break;

						case "type":
							this.type = r.Value;
							break;

						default:
							// Dictionary Add throws on a repeated key; that exception is not
							// inside this try block and leaves the method.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children and no end tag to read past.
			if (isEmpty)
				return;
				
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// Each child element becomes the object ClassFactory creates for its tag name;
					// it is added before it reads its own content.
					UcsBase childMo = ClassFactory.CreateObject(r.Name);
					this.child.Add(childMo);
					childMo.LoadFromXml(r, handle);
				}
			}	
		}
		#endregion

		#region Common Method
		/// <summary>
		/// For example, name "a1" gives "action-a1", matching the "action-[Name]" pattern in Meta.
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("action-{0}", name);
		}		
		#endregion

	}
	#endregion
	
}
