/*
 * Fetches equipmentPicture objects from a UCS Central connection by building a server-side filter
 * from whichever parameters the caller bound. PowerShell binds the parameters, and GetCmdletArgs
 * copies each bound value into a GetUcsCentralEquipmentPictureArgs object, setting one bit per
 * parameter. ProcessUcsCheck picks the discover task type, and ProcessUcs hands the args array to
 * the static ProcessUcsTask. ProcessUcsTask turns each args object into an AND of conditions and
 * ORs those together. It wraps the result in a FilterFilter and issues a single ConfigResolveClass
 * request. DeductUcsHandle picks the connection from a piped parent object when that object
 * carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	/// Parameters without a ParameterSetName, such as Type, Dn, FileName, Hierarchy, Filter and
	/// XtraProperty, belong to every set, including the default "All". Each parent-object parameter
	/// is mandatory in its own set, so one invocation binds at most one parent object. The "All"
	/// set is chosen when no parent object is bound.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentPicture", DefaultParameterSetName = "All")]
	[OutputType(typeof(EquipmentPicture), typeof(ManagedObject))]
	public class GetUcsCentralEquipmentPicture : UcsCentralConnCmdlet
	{
		#region cmdlet verb and noun
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralEquipmentPicture";
		#endregion

		#region cmdlet param

    #region managed object

		/// <summary>
		/// Each parent-object parameter takes pipeline input by value in its own parameter set. The
		/// set name must match the case label in ProcessUcsTask, because that switch reads the
		/// parent's Dn to limit results to objects under it. The same object's handle is also what
		/// DeductUcsHandle returns. A new parent parameter needs a case there, a bit constant, a
		/// copy step in GetCmdletArgs and a check in DeductUcsHandle.
		/// </summary>
		private AdaptorFruCapProvider adaptorFruCapProvider;
		[Parameter(ParameterSetName = "AdaptorFruCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public AdaptorFruCapProvider AdaptorFruCapProvider
		{ 
 			get { return adaptorFruCapProvider; }
 			set { adaptorFruCapProvider = value; }
		}   

		private EquipmentBladeCapProvider equipmentBladeCapProvider;
		[Parameter(ParameterSetName = "EquipmentBladeCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentBladeCapProvider EquipmentBladeCapProvider
		{ 
 			get { return equipmentBladeCapProvider; }
 			set { equipmentBladeCapProvider = value; }
		}   

		/// <summary>
		/// The parameter and set name drop the "Equipment" prefix of the type name. Only the set
		/// name string "ChassisCapProvider" has to match the switch in ProcessUcsTask.
		/// </summary>
		private EquipmentChassisCapProvider chassisCapProvider;
		[Parameter(ParameterSetName = "ChassisCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentChassisCapProvider ChassisCapProvider
		{ 
 			get { return chassisCapProvider; }
 			set { chassisCapProvider = value; }
		}   

		private EquipmentFanModuleCapProvider fanModuleCapProvider;
		[Parameter(ParameterSetName = "FanModuleCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentFanModuleCapProvider FanModuleCapProvider
		{ 
 			get { return fanModuleCapProvider; }
 			set { fanModuleCapProvider = value; }
		}   

		private EquipmentFexCapProvider fexCapProvider;
		[Parameter(ParameterSetName = "FexCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentFexCapProvider FexCapProvider
		{ 
 			get { return fexCapProvider; }
 			set { fexCapProvider = value; }
		}   

		private EquipmentGemCapProvider equipmentGemCapProvider;
		[Parameter(ParameterSetName = "EquipmentGemCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentGemCapProvider EquipmentGemCapProvider
		{ 
 			get { return equipmentGemCapProvider; }
 			set { equipmentGemCapProvider = value; }
		}   

		private EquipmentHostIfCapProvider equipmentHostIfCapProvider;
		[Parameter(ParameterSetName = "EquipmentHostIfCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentHostIfCapProvider EquipmentHostIfCapProvider
		{ 
 			get { return equipmentHostIfCapProvider; }
 			set { equipmentHostIfCapProvider = value; }
		}   

		private EquipmentIOCardCapProvider equipmentIOCardCapProvider;
		[Parameter(ParameterSetName = "EquipmentIOCardCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentIOCardCapProvider EquipmentIOCardCapProvider
		{ 
 			get { return equipmentIOCardCapProvider; }
 			set { equipmentIOCardCapProvider = value; }
		}   

		private EquipmentLocalDiskCapProvider equipmentLocalDiskCapProvider;
		[Parameter(ParameterSetName = "EquipmentLocalDiskCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentLocalDiskCapProvider EquipmentLocalDiskCapProvider
		{ 
 			get { return equipmentLocalDiskCapProvider; }
 			set { equipmentLocalDiskCapProvider = value; }
		}   

		private EquipmentLocalDiskControllerCapProvider equipmentLocalDiskControllerCapProvider;
		[Parameter(ParameterSetName = "EquipmentLocalDiskControllerCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentLocalDiskControllerCapProvider EquipmentLocalDiskControllerCapProvider
		{ 
 			get { return equipmentLocalDiskControllerCapProvider; }
 			set { equipmentLocalDiskControllerCapProvider = value; }
		}   

		private EquipmentMemoryUnitCapProvider equipmentMemoryUnitCapProvider;
		[Parameter(ParameterSetName = "EquipmentMemoryUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentMemoryUnitCapProvider EquipmentMemoryUnitCapProvider
		{ 
 			get { return equipmentMemoryUnitCapProvider; }
 			set { equipmentMemoryUnitCapProvider = value; }
		}   

		private EquipmentProcessorUnitCapProvider equipmentProcessorUnitCapProvider;
		[Parameter(ParameterSetName = "EquipmentProcessorUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentProcessorUnitCapProvider EquipmentProcessorUnitCapProvider
		{ 
 			get { return equipmentProcessorUnitCapProvider; }
 			set { equipmentProcessorUnitCapProvider = value; }
		}   

		private EquipmentPsuCapProvider psuCapProvider;
		[Parameter(ParameterSetName = "PsuCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentPsuCapProvider PsuCapProvider
		{ 
 			get { return psuCapProvider; }
 			set { psuCapProvider = value; }
		}   

		private EquipmentRackUnitCapProvider rackUnitCapProvider;
		[Parameter(ParameterSetName = "RackUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentRackUnitCapProvider RackUnitCapProvider
		{ 
 			get { return rackUnitCapProvider; }
 			set { rackUnitCapProvider = value; }
		}   

		private EquipmentServerUnitCapProvider equipmentServerUnitCapProvider;
		[Parameter(ParameterSetName = "EquipmentServerUnitCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
		{ 
 			get { return equipmentServerUnitCapProvider; }
 			set { equipmentServerUnitCapProvider = value; }
		}   

		private EquipmentSwitchCapProvider equipmentSwitchCapProvider;
		[Parameter(ParameterSetName = "EquipmentSwitchCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentSwitchCapProvider EquipmentSwitchCapProvider
		{ 
 			get { return equipmentSwitchCapProvider; }
 			set { equipmentSwitchCapProvider = value; }
		}   

		private EquipmentSwitchIOCardCapProvider equipmentSwitchIOCardCapProvider;
		[Parameter(ParameterSetName = "EquipmentSwitchIOCardCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentSwitchIOCardCapProvider EquipmentSwitchIOCardCapProvider
		{ 
 			get { return equipmentSwitchIOCardCapProvider; }
 			set { equipmentSwitchIOCardCapProvider = value; }
		}   

		private EquipmentSystemFruCapProvider equipmentSystemFruCapProvider;
		[Parameter(ParameterSetName = "EquipmentSystemFruCapProvider", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentSystemFruCapProvider EquipmentSystemFruCapProvider
		{ 
 			get { return equipmentSystemFruCapProvider; }
 			set { equipmentSystemFruCapProvider = value; }
		}   

    #endregion 

		/// <summary>
		/// ValidateSet is case-sensitive here, so "Front" is rejected while "front" is accepted.
		/// The value becomes an exact-match condition on the object's "type" property.
		/// </summary>
		private string type;
		/// <summary>
		///	<para>
		/// Specifies the "type" property of the "EquipmentPicture" object. <br />
		/// Values: back, bottom, front, left, right, top, unknown
		///	</para>
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateSet("back","bottom","front","left","right","top","unknown", IgnoreCase = false)]
		public string Type
		{ 
 			get { return type; }
 			set { type = value; }
		}   

		/// <summary>
		/// Unlike a parent object's Dn, which becomes a prefix pattern, this Dn is compared for
		/// exact equality. Its length must be 0 to 256 characters.
		/// </summary>
		private string dn;
		/// <summary>
		///	<para>
		/// Specifies the "dn" property of the "EquipmentPicture" object. <br />
		///	</para>
		/// </summary>
		[Parameter]
		[ValidateLength(0,256)]
		public string Dn
		{ 
 			get { return dn; }
 			set { dn = value; }
		}   

		/// <summary>
		/// This value has no validation and is matched exactly against the "fileName" property.
		/// </summary>
		private string fileName;
		/// <summary>
		///	<para>
		/// Specifies the "fileName" property of the "EquipmentPicture" object. <br />
		///	</para>
		/// </summary>
		[Parameter]
		public string FileName
		{ 
 			get { return fileName; }
 			set { fileName = value; }
		}   

		/// <summary>
		/// ProcessUcsTask checks only whether this switch was bound, not its value. It reads that
		/// from the first args object and sends the string "true" or "false" to ConfigResolveClass.
		/// </summary>
		private SwitchParameter hierarchy;
		/// <summary>
		///	<para>
		/// DME subtree method.  Specifies the "hierarchy" property. <br />
		/// When hierarchy is false or not set, there is not child <br />
		/// hierarchy for this method execution. <br />
		/// When hierarchy is true, the child hierarchy would be returned.  <br />
		///	</para>
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{ 
 			get { return hierarchy; }
 			set { hierarchy = value; }
		}   

		/// <summary>
		/// The filter text is converted by CmdletUtils.ConvertToAbstractFilter for the class
		/// "equipmentPicture". It is then ANDed with every other condition of the same invocation,
		/// so it narrows the results and cannot widen them.
		/// </summary>
		private string filter;
		/// <summary>
		///	<para>
		/// DME filter method.  Specifies the "filter" property. <br />
		/// Returns objects of class EquipmentPicture that match the filter expression. <br />
		///	</para>
		/// </summary>
		[Parameter]
		public string Filter
		{ 
 			get { return filter; }
 			set { filter = value; }
		}   

		/// <summary>
		/// Each entry with a non-empty key becomes one more equality condition ANDed into the
		/// filter. The property name comes from the key through CmdletUtils.FirstCharLower. A null
		/// value is compared as the empty string.
		/// </summary>
		private Hashtable xtraProperty;
		/// <summary>
		///	<para>
		/// Allows to specify additional/xtra properties on this cmdlet <br />
		/// which are not available as parameters. <br />
		/// Property must be specified as a key value pair dictionary, e.g. <br />
		/// PS C:\> Get-UcsCentralObject -XtraProperty @{Status="modified", Dn="abc/def"} <br />
		/// or if values include spaces like "Dynamic Host Configuration" <br />
		/// PS C:\> Get-UcsCentralObject -XtraProperty @{Status="modified", Descr="Dynamic Host Configuration"} <br />
		///	</para>
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{ 
 			get { return xtraProperty; }
 			set { xtraProperty = value; }
		}   
		#endregion


		#region Process
		/// <summary>
		/// Returns the discover task type whatever the handle or args, so every call is treated as
		/// a read-only query.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			UcsConnCmdlet.UcsTaskType taskType = UcsConnCmdlet.UcsTaskType.ucst_Discover;
			return taskType;
		}

		/// <summary>
		/// Builds a single query for all args objects in the array. Within one args object every
		/// condition must hold, and across args objects any one branch may match. The request goes
		/// through hUcs, and results are handled as EquipmentPicture objects.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Collects one branch per args object that contributed at least one condition.
			OrFilter orFilter = new OrFilter();
			string inDnParam = null;

			foreach (GetUcsCentralEquipmentPictureArgs cmdlet in cmdletArgs)
			{
				// Reset on each pass so that a parent Dn from an earlier args object does not
				// restrict a later one, for example one bound in the "All" set.
				inDnParam = null;
				// The "All" set has no case, so inDnParam stays null and no parent prefix
				// condition is added. The labels are literal strings and must stay equal to the
				// ParameterSetName values in the Parameter attributes.
				switch (cmdlet.ParameterSetName)
				{
					case "AdaptorFruCapProvider":
						inDnParam = cmdlet.AdaptorFruCapProvider.Dn;
						break;
					case "EquipmentBladeCapProvider":
						inDnParam = cmdlet.EquipmentBladeCapProvider.Dn;
						break;
					case "ChassisCapProvider":
						inDnParam = cmdlet.ChassisCapProvider.Dn;
						break;
					case "FanModuleCapProvider":
						inDnParam = cmdlet.FanModuleCapProvider.Dn;
						break;
					case "FexCapProvider":
						inDnParam = cmdlet.FexCapProvider.Dn;
						break;
					case "EquipmentGemCapProvider":
						inDnParam = cmdlet.EquipmentGemCapProvider.Dn;
						break;
					case "EquipmentHostIfCapProvider":
						inDnParam = cmdlet.EquipmentHostIfCapProvider.Dn;
						break;
					case "EquipmentIOCardCapProvider":
						inDnParam = cmdlet.EquipmentIOCardCapProvider.Dn;
						break;
					case "EquipmentLocalDiskCapProvider":
						inDnParam = cmdlet.EquipmentLocalDiskCapProvider.Dn;
						break;
					case "EquipmentLocalDiskControllerCapProvider":
						inDnParam = cmdlet.EquipmentLocalDiskControllerCapProvider.Dn;
						break;
					case "EquipmentMemoryUnitCapProvider":
						inDnParam = cmdlet.EquipmentMemoryUnitCapProvider.Dn;
						break;
					case "EquipmentProcessorUnitCapProvider":
						inDnParam = cmdlet.EquipmentProcessorUnitCapProvider.Dn;
						break;
					case "PsuCapProvider":
						inDnParam = cmdlet.PsuCapProvider.Dn;
						break;
					case "RackUnitCapProvider":
						inDnParam = cmdlet.RackUnitCapProvider.Dn;
						break;
					case "EquipmentServerUnitCapProvider":
						inDnParam = cmdlet.EquipmentServerUnitCapProvider.Dn;
						break;
					case "EquipmentSwitchCapProvider":
						inDnParam = cmdlet.EquipmentSwitchCapProvider.Dn;
						break;
					case "EquipmentSwitchIOCardCapProvider":
						inDnParam = cmdlet.EquipmentSwitchIOCardCapProvider.Dn;
						break;
					case "EquipmentSystemFruCapProvider":
						inDnParam = cmdlet.EquipmentSystemFruCapProvider.Dn;
						break;
				}
				// Holds the conditions for this one args object. The order of AddChild calls below
				// is the order the children are added, and all of them must match together.
				AndFilter andFilter = new AndFilter();
				// handle dn
				if (cmdlet.IsBound(GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter { Class = "equipmentPicture", Property = "dn", Value = cmdlet.Dn.ToString() });
				}
				// handle filename
				if (cmdlet.IsBound(GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_FILE_NAME))
				{
					andFilter.AddChild(new EqFilter { Class = "equipmentPicture", Property = "fileName", Value = cmdlet.FileName.ToString() });
				}
				// handle type
				if (cmdlet.IsBound(GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_TYPE))
				{
					andFilter.AddChild(new EqFilter { Class = "equipmentPicture", Property = "type", Value = cmdlet.Type.ToString() });
				}
				// handle xtra PROPERTY
				if (cmdlet.IsBound(GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// foreach casts each Hashtable key to string, so a key of another type throws
					// InvalidCastException here. Null or empty keys are skipped rather than turned
					// into a condition with no property name.
					foreach (string key in cmdlet.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter
														{
																	Class  = "equipmentPicture",
																	Property = CmdletUtils.FirstCharLower(key),
																	Value  = cmdlet.XtraProperty[key] != null ? cmdlet.XtraProperty[key].ToString() : ""
														});
						}
					}
				}
				// A parent whose Dn is null or empty adds no prefix condition, so results are then
				// not limited to its subtree.
				if (!String.IsNullOrEmpty(inDnParam))
				{
					// The pattern anchors at the start and escapes regex metacharacters in the
					// parent Dn, so dots and similar characters match literally. The trailing "/"
					// keeps results to descendants only. For example, parent "sys/chassis-1" gives
					// "^sys/chassis-1/", which matches "sys/chassis-1/pic-front". It does not
					// match the sibling "sys/chassis-10/pic-front" or the parent's own dn
					// "sys/chassis-1".
					andFilter.AddChild(new WcardFilter() { Class = "equipmentPicture", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDnParam) + "/" });
				}
				// handle filter
				if (cmdlet.IsBound(GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_FILTER))
				{
					// The converted filter is passed to FixFilter with the same class name before
					// it is added to the AND.
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(cmdlet.Filter, "equipmentPicture");
					CmdletUtils.FixFilter(filter, "equipmentPicture");
			
					andFilter.AddChild(filter);
				}
				// With two or more conditions the AND goes through HandleFilterMaxComponentLimit
				// before it joins the OR. With exactly one condition, that condition is added
				// bare, with no AND wrapper. With zero, for example the "All" set with nothing
				// bound, this args object adds no branch at all.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(filter);
					}
				}
			}

			// Stays null when no args object produced a condition, and it is then passed to
			// ConfigResolveClass as null.
			FilterFilter filterFilter = null;
				
			// This mirrors the AND step one level up. Two or more branches go through
			// HandleFilterMaxComponentLimit inside the FilterFilter, and a single branch is placed
			// in it directly. For example, two piped chassis providers give two prefix conditions,
			// hence an OR of two under the FilterFilter.
			if (orFilter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				filterFilter = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild(filter);
				}
			}
						
			// The Hierarchy choice comes from the first args object only. The array must be
			// non-empty and hold GetUcsCentralEquipmentPictureArgs objects: an empty array fails
			// on index 0, and another type makes args null before IsBound is called.
			GetUcsCentralEquipmentPictureArgs args = cmdletArgs[0] as GetUcsCentralEquipmentPictureArgs;

			// One request covers every args object. It carries the class name, the combined filter
			// (or null), the hierarchy flag as the string "true" or "false", and the DumpXml
			// value.
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, 
					"equipmentPicture", 
					filterFilter,
					(args.IsBound(GetUcsCentralEquipmentPicture.GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
					cb.DumpXml);
			// Passes the request to CmdletUtils.HandleConfigResolveClass with EquipmentPicture as
			// the result type, together with the task and the same handle.
			CmdletUtils.HandleConfigResolveClass<EquipmentPicture>(task, hUcs, cResolveClass, cb);
		}
		#endregion

		#region override

		/// <summary>
		/// Takes a snapshot of this invocation's bound parameters into a fresh args object.
		/// ProcessUcsTask is static and reads only these objects, never the cmdlet fields. A
		/// parameter not bound here stays unset, and its bit stays clear.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
      GetUcsCentralEquipmentPictureArgs args = new GetUcsCentralEquipmentPictureArgs();
			// The parameter set name is copied so the switch in ProcessUcsTask can find which
			// parent object, if any, supplies the Dn prefix.
			args.ParameterSetName = ParameterSetName;

    #region managed object
			// The string name given to IsBound must match the public property name, and the bit
			// ORed into BoundParameters must be that parameter's own constant. ProcessUcsTask sees
			// a parameter only through that bit.
			if (this.IsBound("AdaptorFruCapProvider"))
			{
				args.AdaptorFruCapProvider = this.AdaptorFruCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_ADAPTOR_FRU_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentBladeCapProvider"))
			{
				args.EquipmentBladeCapProvider = this.EquipmentBladeCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER;
			}
			if (this.IsBound("ChassisCapProvider"))
			{
				args.ChassisCapProvider = this.ChassisCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_CHASSIS_CAP_PROVIDER;
			}
			if (this.IsBound("FanModuleCapProvider"))
			{
				args.FanModuleCapProvider = this.FanModuleCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_FAN_MODULE_CAP_PROVIDER;
			}
			if (this.IsBound("FexCapProvider"))
			{
				args.FexCapProvider = this.FexCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_FEX_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentGemCapProvider"))
			{
				args.EquipmentGemCapProvider = this.EquipmentGemCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_GEM_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentHostIfCapProvider"))
			{
				args.EquipmentHostIfCapProvider = this.EquipmentHostIfCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_HOST_IF_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentIOCardCapProvider"))
			{
				args.EquipmentIOCardCapProvider = this.EquipmentIOCardCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_IOCARD_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentLocalDiskCapProvider"))
			{
				args.EquipmentLocalDiskCapProvider = this.EquipmentLocalDiskCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentLocalDiskControllerCapProvider"))
			{
				args.EquipmentLocalDiskControllerCapProvider = this.EquipmentLocalDiskControllerCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentMemoryUnitCapProvider"))
			{
				args.EquipmentMemoryUnitCapProvider = this.EquipmentMemoryUnitCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentProcessorUnitCapProvider"))
			{
				args.EquipmentProcessorUnitCapProvider = this.EquipmentProcessorUnitCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER;
			}
			if (this.IsBound("PsuCapProvider"))
			{
				args.PsuCapProvider = this.PsuCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_PSU_CAP_PROVIDER;
			}
			if (this.IsBound("RackUnitCapProvider"))
			{
				args.RackUnitCapProvider = this.RackUnitCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentServerUnitCapProvider"))
			{
				args.EquipmentServerUnitCapProvider = this.EquipmentServerUnitCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentSwitchCapProvider"))
			{
				args.EquipmentSwitchCapProvider = this.EquipmentSwitchCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentSwitchIOCardCapProvider"))
			{
				args.EquipmentSwitchIOCardCapProvider = this.EquipmentSwitchIOCardCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER;
			}
			if (this.IsBound("EquipmentSystemFruCapProvider"))
			{
				args.EquipmentSystemFruCapProvider = this.EquipmentSystemFruCapProvider;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER;
			}
    #endregion 

			if (this.IsBound("Type"))
			{
				args.Type = this.Type;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_TYPE;
			}
			if (this.IsBound("Dn"))
			{
				args.Dn = this.Dn;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("FileName"))
			{
				args.FileName = this.FileName;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_FILE_NAME;
			}
			// The switch value is stored, but ProcessUcsTask tests only the ARGS_PARAM_HIERARCHY
			// bit.
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = this.Filter;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				// The Hashtable reference itself is stored in the args object, so changes made to
				// that table before processing would show in the filter.
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetUcsCentralEquipmentPictureArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}


		/// <summary>
		/// Carries one invocation's parameter values, its parameter set name and a bitmask of bound
		/// parameters. ProcessUcsTask tests the bitmask through IsBound with the ulong constants
		/// below.
		/// </summary>
		protected class GetUcsCentralEquipmentPictureArgs : UcsCmdletArgs
		{
			/// <summary>
			/// These strings equal the ParameterSetName values in the Parameter attributes and the
			/// case labels in ProcessUcsTask, and all three must stay the same.
			/// </summary>
			public const string ARGS_PARAM_SET_ADAPTOR_FRU_CAP_PROVIDER = "AdaptorFruCapProvider";
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_CHASSIS_CAP_PROVIDER = "ChassisCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_GEM_CAP_PROVIDER = "EquipmentGemCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_HOST_IF_CAP_PROVIDER = "EquipmentHostIfCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_IOCARD_CAP_PROVIDER = "EquipmentIOCardCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER = "EquipmentLocalDiskCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER = "EquipmentLocalDiskControllerCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER = "EquipmentMemoryUnitCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER = "EquipmentProcessorUnitCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_SWITCH_CAP_PROVIDER = "EquipmentSwitchCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER = "EquipmentSwitchIOCardCapProvider";
			public const string ARGS_PARAM_SET_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER = "EquipmentSystemFruCapProvider";
			public const string ARGS_PARAM_SET_FAN_MODULE_CAP_PROVIDER = "FanModuleCapProvider";
			public const string ARGS_PARAM_SET_FEX_CAP_PROVIDER = "FexCapProvider";
			public const string ARGS_PARAM_SET_PSU_CAP_PROVIDER = "PsuCapProvider";
			public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";
			/// <summary>
			/// Each of the 24 constants is a distinct power of two, from 1 up to 8388608, so they
			/// can be ORed into BoundParameters without overlap. For example, binding Type and Dn
			/// gives 262144 | 524288 = 786432. A new parameter would take the next free bit,
			/// 16777216.
			/// </summary>
			public const ulong ARGS_PARAM_ADAPTOR_FRU_CAP_PROVIDER = 1UL;
			public const ulong ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = 2UL;
			public const ulong ARGS_PARAM_CHASSIS_CAP_PROVIDER = 4UL;
			public const ulong ARGS_PARAM_FAN_MODULE_CAP_PROVIDER = 8UL;
			public const ulong ARGS_PARAM_FEX_CAP_PROVIDER = 16UL;
			public const ulong ARGS_PARAM_EQUIPMENT_GEM_CAP_PROVIDER = 32UL;
			public const ulong ARGS_PARAM_EQUIPMENT_HOST_IF_CAP_PROVIDER = 64UL;
			public const ulong ARGS_PARAM_EQUIPMENT_IOCARD_CAP_PROVIDER = 128UL;
			public const ulong ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CAP_PROVIDER = 256UL;
			public const ulong ARGS_PARAM_EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER = 512UL;
			public const ulong ARGS_PARAM_EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER = 1024UL;
			public const ulong ARGS_PARAM_EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER = 2048UL;
			public const ulong ARGS_PARAM_PSU_CAP_PROVIDER = 4096UL;
			public const ulong ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = 8192UL;
			public const ulong ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = 16384UL;
			public const ulong ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER = 32768UL;
			public const ulong ARGS_PARAM_EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER = 65536UL;
			public const ulong ARGS_PARAM_EQUIPMENT_SYSTEM_FRU_CAP_PROVIDER = 131072UL;
			public const ulong ARGS_PARAM_TYPE = 262144UL;
			public const ulong ARGS_PARAM_DN = 524288UL;
			public const ulong ARGS_PARAM_FILE_NAME = 1048576UL;
			public const ulong ARGS_PARAM_HIERARCHY = 2097152UL;
			public const ulong ARGS_PARAM_FILTER = 4194304UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 8388608UL;
        #region managed object
			/// <summary>
			/// These properties mirror the cmdlet parameters of the same name. GetCmdletArgs sets
			/// one only when it is bound, so the others keep their default values.
			/// </summary>
			public AdaptorFruCapProvider AdaptorFruCapProvider { get; set; }
			public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }
			public EquipmentChassisCapProvider ChassisCapProvider { get; set; }
			public EquipmentFanModuleCapProvider FanModuleCapProvider { get; set; }
			public EquipmentFexCapProvider FexCapProvider { get; set; }
			public EquipmentGemCapProvider EquipmentGemCapProvider { get; set; }
			public EquipmentHostIfCapProvider EquipmentHostIfCapProvider { get; set; }
			public EquipmentIOCardCapProvider EquipmentIOCardCapProvider { get; set; }
			public EquipmentLocalDiskCapProvider EquipmentLocalDiskCapProvider { get; set; }
			public EquipmentLocalDiskControllerCapProvider EquipmentLocalDiskControllerCapProvider { get; set; }
			public EquipmentMemoryUnitCapProvider EquipmentMemoryUnitCapProvider { get; set; }
			public EquipmentProcessorUnitCapProvider EquipmentProcessorUnitCapProvider { get; set; }
			public EquipmentPsuCapProvider PsuCapProvider { get; set; }
			public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }
			public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }
			public EquipmentSwitchCapProvider EquipmentSwitchCapProvider { get; set; }
			public EquipmentSwitchIOCardCapProvider EquipmentSwitchIOCardCapProvider { get; set; }
			public EquipmentSystemFruCapProvider EquipmentSystemFruCapProvider { get; set; }
    #endregion 

			public string Type { get; set; }
			public string Dn { get; set; }
			public string FileName { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

		}

		/// <summary>
		/// Checks the parent-object fields in a fixed order. It returns the handle of the first one
		/// that is non-null and has a non-null handle, as a one-element array. Since one invocation
		/// binds at most one parent, the order matters only in theory.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
      #region managed object
			if (adaptorFruCapProvider != null && adaptorFruCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{adaptorFruCapProvider.GetHandle()}; 
			}
			if (equipmentBladeCapProvider != null && equipmentBladeCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentBladeCapProvider.GetHandle()}; 
			}
			if (chassisCapProvider != null && chassisCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{chassisCapProvider.GetHandle()}; 
			}
			if (fanModuleCapProvider != null && fanModuleCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{fanModuleCapProvider.GetHandle()}; 
			}
			if (fexCapProvider != null && fexCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{fexCapProvider.GetHandle()}; 
			}
			if (equipmentGemCapProvider != null && equipmentGemCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentGemCapProvider.GetHandle()}; 
			}
			if (equipmentHostIfCapProvider != null && equipmentHostIfCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentHostIfCapProvider.GetHandle()}; 
			}
			if (equipmentIOCardCapProvider != null && equipmentIOCardCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentIOCardCapProvider.GetHandle()}; 
			}
			if (equipmentLocalDiskCapProvider != null && equipmentLocalDiskCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentLocalDiskCapProvider.GetHandle()}; 
			}
			if (equipmentLocalDiskControllerCapProvider != null && equipmentLocalDiskControllerCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentLocalDiskControllerCapProvider.GetHandle()}; 
			}
			if (equipmentMemoryUnitCapProvider != null && equipmentMemoryUnitCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentMemoryUnitCapProvider.GetHandle()}; 
			}
			if (equipmentProcessorUnitCapProvider != null && equipmentProcessorUnitCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentProcessorUnitCapProvider.GetHandle()}; 
			}
			if (psuCapProvider != null && psuCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{psuCapProvider.GetHandle()}; 
			}
			if (rackUnitCapProvider != null && rackUnitCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{rackUnitCapProvider.GetHandle()}; 
			}
			if (equipmentServerUnitCapProvider != null && equipmentServerUnitCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentServerUnitCapProvider.GetHandle()}; 
			}
			if (equipmentSwitchCapProvider != null && equipmentSwitchCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentSwitchCapProvider.GetHandle()}; 
			}
			if (equipmentSwitchIOCardCapProvider != null && equipmentSwitchIOCardCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentSwitchIOCardCapProvider.GetHandle()}; 
			}
			if (equipmentSystemFruCapProvider != null && equipmentSystemFruCapProvider.GetHandle() != null)
			{
				return new BaseHandle[]{equipmentSystemFruCapProvider.GetHandle()}; 
			}
    #endregion 
      // Reached when no parent object is bound or the bound one has no handle.
      return null;
		}

		/// <summary>
		/// Passes the task, handle and args array on to the static ProcessUcsTask, together with
		/// the inherited cb.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	#endregion
	}
}
