/*
 * Implements a PowerShell Get cmdlet that queries managed objects of class adaptorEthUSNICProfile
 * and returns typed results. GetCmdletArgs copies each bound parameter into a
 * GetZalveroAdaptorEthUSNICProfileArgs object and sets one bit per parameter in BoundParameters.
 * ProcessUcsTask reads those bits back with IsBound and builds one AND filter per args entry from
 * equality tests, extra properties, a parent-dn prefix and a free-form filter. It then ORs the
 * entries together, wraps them in a FilterFilter, and sends a single ConfigResolveClass request.
 * The bit numbers in GetCmdletArgs, the ARGS_PARAM_ constants and ProcessUcsTask must stay equal,
 * or parameters are silently dropped or misread.
 */
using System.Management.Automation;
using System.Collections;
using System.Linq;
using Calranex.Ucs.Core;
using Calranex.Zalvero;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core.Cmdlets;


#pragma warning restore 1591

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    ///	USNIC ethernet adapter policy.
    /// </summary>
    /// <remarks>
    /// Get UsNIC profile of the adapter.
    ///    This class is a calranex extension.
    ///    Get UsNIC profile of the adapter.
    ///
    /// <br/>
    /// Cmdlet Name : Get-ZalveroAdaptorEthUSNICProfile
    /// <br/>
    /// Returns : This cmdlet returns an Object of type Calranex.Zalvero.Cmdlets.AdaptorEthUSNICProfile
    /// <br/>
    /// Parameter Sets : <br/>
    /// I) Get-ZalveroAdaptorEthUSNICProfile : None(Default) <br/>
    /// II) Get-ZalveroAdaptorEthUSNICProfile : AdaptorHostEthIf which retrieves the instance of this Managed Object from, AdaptorHostEthIf <br/>
    ///
    ///
    ///    
    /// </remarks>
    ///   <seealso cref="AdaptorHostEthIf"/>
    [Cmdlet("Get", "ZalveroAdaptorEthUSNICProfile", DefaultParameterSetName = "All")]
    [OutputTypeAttribute(typeof(AdaptorEthUSNICProfile), typeof(ManagedObject))]
    public class GetZalveroAdaptorEthUSNICProfile : ZalveroConnCmdlet
    {
        #region Cmdlet Definition
        private const string VERB = "Get";
        private const string NOUN = "ZalveroAdaptorEthUSNICProfile";

	#endregion

	#region Parameter Definition
	/// <summary>
	/// Backing fields that PowerShell fills during binding. A value reaches the query only when
	/// GetCmdletArgs also finds it bound, so unbound defaults such as 0 or null never become filter
	/// conditions.
	/// </summary>
	private AdaptorHostEthIf adaptorHostEthIf;
	private string classOfService;
	private uint coalescingTime;
	private string coalescingType;
	private uint completionQueueCount;
	private string dn;
	private uint interruptCount;
	private string largeReceive;
	private uint receiveQueueCount;
	private uint receiveQueueRingSize;
	private string tcpRxChecksum;
	private string tcpSegment;
	private string tcpTxChecksum;
	private uint transmitQueueCount;
	private uint transmitQueueRingSize;
	private uint usnicCount;
        /// <summary>
        /// Only whether this switch was bound is consulted when the request is built, through bit
        /// 65536.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
	/// <summary>
	/// Each entry with a non-empty key becomes one more equality condition on the queried class.
	/// </summary>
	private Hashtable xtraProperty;

	#endregion

	 /// <summary>
	 /// Task for UCS tasks
	 /// </summary>
	 /// <param name="hUcs">The UCS handle</param>
	 /// <param name="cmdletArgs">Arguments subclassed from <see cref="UcsCmdletArgs"/></param>
	 /// <returns>Returns if an action must be taken and task is not complete</returns>
	        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
	        {
	            // No per-handle check is made; the result depends on neither hUcs nor cmdletArgs.
	            return UcsTaskType.OTHER;
	        }

	        /// <summary>
	        /// Static, so all state comes from its parameters: one query is built from every args
	        /// entry and sent once. The foreach casts each element, so an element of another
	        /// UcsCmdletArgs type throws InvalidCastException.
	        /// </summary>
	        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
	        {
	            // Collects one branch per args entry, so several inputs produce one request
	            // matching objects that satisfy any entry.
	            OrFilter orFilter = new OrFilter();
	
	            foreach (GetZalveroAdaptorEthUSNICProfileArgs args in cmdletArgs)
	            {
	                // The parent's dn is not compared for equality; it becomes a prefix match
	                // further down. If the parent is bound but its Dn is null or empty, no prefix
	                // condition is added.
	                string dn = null;
                        // Bit 1 is ARGS_PARAM_ADAPTOR_HOST_ETH_IF, set when the parent object was
                        // piped or passed.
                        if (args.IsBound(1))
                        {
                          dn = args.AdaptorHostEthIf.Dn;
                        }
	                // Every condition gathered for this entry is a child of this node and must
	                // hold together.
	                AndFilter andFilter = new AndFilter();
	                // Each test uses the same power of two that GetCmdletArgs ORed in; bit 2 is
	                // ClassOfService, passed on as its validated single-digit string.
	                if (args.IsBound(2))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "classOfService",
	                            Value = args.ClassOfService.ToString()
	                        });
	                }
	                // Numeric parameters are sent as decimal text; a CoalescingTime of 125 becomes
	                // the value "125".
	                if (args.IsBound(4))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "coalescingTime",
	                            Value = args.CoalescingTime.ToString()
	                        });
	                }
	                if (args.IsBound(8))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "coalescingType",
	                            Value = args.CoalescingType.ToString()
	                        });
	                }
	                if (args.IsBound(16))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "completionQueueCount",
	                            Value = args.CompletionQueueCount.ToString()
	                        });
	                }
	                // Exact equality on the object's own dn, unlike the parent-dn prefix match,
	                // which selects children.
	                if (args.IsBound(32))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "dn",
	                            Value = args.Dn.ToString()
	                        });
	                }
	                if (args.IsBound(64))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "interruptCount",
	                            Value = args.InterruptCount.ToString()
	                        });
	                }
	                // The value is sent in the case the user typed, so both "Enabled" and
	                // "enabled", which ValidateSet accepts, reach the filter unchanged.
	                if (args.IsBound(128))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "largeReceive",
	                            Value = args.LargeReceive.ToString()
	                        });
	                }
	                if (args.IsBound(256))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "receiveQueueCount",
	                            Value = args.ReceiveQueueCount.ToString()
	                        });
	                }
	                if (args.IsBound(512))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "receiveQueueRingSize",
	                            Value = args.ReceiveQueueRingSize.ToString()
	                        });
	                }
	                if (args.IsBound(1024))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "tcpRxChecksum",
	                            Value = args.TcpRxChecksum.ToString()
	                        });
	                }
	                if (args.IsBound(2048))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "tcpSegment",
	                            Value = args.TcpSegment.ToString()
	                        });
	                }
	                if (args.IsBound(4096))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "tcpTxChecksum",
	                            Value = args.TcpTxChecksum.ToString()
	                        });
	                }
	                if (args.IsBound(8192))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "transmitQueueCount",
	                            Value = args.TransmitQueueCount.ToString()
	                        });
	                }
	                if (args.IsBound(16384))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "transmitQueueRingSize",
	                            Value = args.TransmitQueueRingSize.ToString()
	                        });
	                }
	                if (args.IsBound(32768))
	                {
	                    andFilter.AddChild(
	                        new EqFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "usnicCount",
	                            Value = args.UsnicCount.ToString()
	                        });
	                }
			// Bit 262144 marks XtraProperty. Each non-empty key becomes an equality whose property
			// name is the key passed through CmdletUtils.FirstCharLower, and a null value is sent
			// as an empty string.
			if (args.IsBound(262144))
			{
				// The foreach casts each key to string, so a non-string key in the Hashtable
				// throws InvalidCastException.
				foreach (string key in args.XtraProperty.Keys)
				{
					if (!string.IsNullOrEmpty(key))
					{
	                                     andFilter.AddChild(
	                                        new EqFilter()
	                                       {
	                                            Class = "adaptorEthUSNICProfile",
	                                            Property = CmdletUtils.FirstCharLower(key),
	                                            Value = (args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString())
	                                       });
	                       	}
				}
	                 }
	                // Builds a regular expression of the escaped parent dn followed by "/",
	                // anchored at the start. For a parent dn "a/b" the pattern is "^a/b/", which
	                // matches "a/b/x" but not "a/b" itself or "a/bc/x".
	                if (!string.IsNullOrEmpty(dn))
	                {
	                    andFilter.AddChild(
	                        new WcardFilter()
	                        {
	                            Class = "adaptorEthUSNICProfile",
	                            Property = "dn",
	                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
	                        });
	                }
                        // Bit 131072 marks Filter. The string is turned into a filter tree and
                        // passed to FixFilter with a flag that is true only for the
                        // GarviliaEmbeddedStandAlone model. The cast of hUcs to ZalveroHandle runs
                        // only on this path.
                        if (args.IsBound(131072))
                        {
                           AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "adaptorEthUSNICProfile");
                           CmdletUtils.FixFilter(filter, "adaptorEthUSNICProfile", ((ZalveroHandle)hUcs).ModelType == ModelType.GarviliaEmbeddedStandAlone);
                           andFilter.AddChild(filter);
                        }
						
                      // Two or more conditions are added as the AND node after
                      // HandleFilterMaxComponentLimit processes it. A single condition is added on
                      // its own without the wrapper. An entry with no conditions adds nothing to
                      // orFilter.
                      if (andFilter.GetChildCount() > 1)
	                {
	                   
	                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
	                }
	                else if (andFilter.GetChildCount() == 1)
	                {
	                    foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
	                    {
	                        orFilter.AddChild(f);
	                    }
	                }
	
	            }
	
	            // Stays null when no entry contributed a condition, and is then passed to
	            // ConfigResolveClass as null.
	            FilterFilter aFilter = null;
	            // Same collapsing rule as for each entry: several branches go through
	            // HandleFilterMaxComponentLimit as one OR node, and a single branch is attached
	            // directly.
	            if (orFilter.GetChildCount() > 1)
	            {
	                aFilter = new FilterFilter();
	                aFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
	            }
	            else if (orFilter.GetChildCount() == 1)
	            {
	                aFilter = new FilterFilter();
	                foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>())
	                {
	                    aFilter.AddChild(f);
 	                }
	            }
	
	            // Only the first args entry decides the hierarchy argument, so cmdletArgs must
	            // hold at least one entry. The "as" cast yields null for an element of another
	            // type, and the IsBound call that follows would then throw.
	            GetZalveroAdaptorEthUSNICProfileArgs inputArgs = cmdletArgs[0] as GetZalveroAdaptorEthUSNICProfileArgs;
	            // The hierarchy argument is "true" when bit 65536 is set in the first entry.
	            // cb.DumpXml is forwarded with the request.
	            ConfigResolveClass cClass = MethodFactory.ConfigResolveClass(hUcs, "adaptorEthUSNICProfile", aFilter, inputArgs.IsBound(65536)? "true" : "false", cb.DumpXml);
	            // The response is handed to HandleConfigResolveClass typed as
	            // AdaptorEthUSNICProfile, together with the task and control block.
	            CmdletUtils.HandleConfigResolveClass<AdaptorEthUSNICProfile>(task, hUcs, cClass, cb);
			    
	        }

	#region Parameter Properties
	/// <summary>
	/// Mandatory only in the AdaptorHostEthIf parameter set and accepted from the pipeline. Its Dn
	/// restricts results to children of that object, and DeductUcsHandle takes its handle.
	/// </summary>
	[Parameter(Mandatory = true, ValueFromPipeline = true
,ParameterSetName="AdaptorHostEthIf")
 	]
	public AdaptorHostEthIf AdaptorHostEthIf
	{
		get { return adaptorHostEthIf; }
		set { adaptorHostEthIf = value; }
	}
	/// <summary>
	/// Cos for this profile.
            
	/// </summary>
        [ValidatePattern(@"^[0-6]$")]

	[Parameter]		
	public string ClassOfService
	{
		// ValidatePattern accepts exactly one digit from 0 to 6, and the string is sent as-is.
		get { return classOfService; }
		set { classOfService = value; }
	}
	/// <summary>
	/// Coalescing time of this profile.
            
	/// </summary>
        [ValidateRange(0, 65535)]

	[Parameter]		
	public uint CoalescingTime
	{
		// 0 is both the default and a valid value, so the bound bit, not the value, decides
		// whether this filters.
		get { return coalescingTime; }
		set { coalescingTime = value; }
	}
	/// <summary>
	/// Coalescing type of this profile.
            
	/// </summary>
        [ValidateSet("IDLE", "MIN", IgnoreCase=false)]

	[Parameter]		
	public string CoalescingType
	{
		// ValidateSet is case-sensitive here: only "IDLE" or "MIN" pass.
		get { return coalescingType; }
		set { coalescingType = value; }
	}
	/// <summary>
	/// Completion queue count of this profile.
            
	/// </summary>
        [ValidateRange(1, 512)]

	[Parameter]		
	public uint CompletionQueueCount
	{
		// Accepts 1 to 512; values outside that range are rejected by PowerShell before
		// GetCmdletArgs runs.
		get { return completionQueueCount; }
		set { completionQueueCount = value; }
	}
	/// <summary>
	/// FenvezoAdaptorManagedSlot dn Mgmt Entity dn 
            
	/// </summary>
        [ValidateLength(0, 255)]

	[Parameter]
	[Dn]	
	public string Dn
	{
		// ValidateLength allows an empty string, which would be sent as an equality on an empty
		// dn.
		get { return dn; }
		set { dn = value; }
	}
	/// <summary>
	/// Interrupt count of this profile.
            
	/// </summary>
        [ValidateRange(1, 514)]

	[Parameter]		
	public uint InterruptCount
	{
		// Accepts 1 to 514, a range that differs from the queue counts.
		get { return interruptCount; }
		set { interruptCount = value; }
	}
	/// <summary>
	/// Large receive accelerations.
            
	/// </summary>
	[Parameter]
        [Boolean(false, false, false, true)]        
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase=false)]

	public string LargeReceive
	{
		// The case-sensitive ValidateSet lists both capitalizations, so exactly four spellings
		// pass.
		get { return largeReceive; }
		set { largeReceive = value; }
	}
	/// <summary>
	/// Receive queue count of this profile.
            
	/// </summary>
        [ValidateRange(1, 256)]

	[Parameter]		
	public uint ReceiveQueueCount
	{
		// Accepts 1 to 256, the same range as TransmitQueueCount.
		get { return receiveQueueCount; }
		set { receiveQueueCount = value; }
	}
	/// <summary>
	/// Receive queue ring size of this profile.
            
	/// </summary>
        [ValidateRange(64, 4096)]

	[Parameter]		
	public uint ReceiveQueueRingSize
	{
		// Accepts 64 to 4096, the same range as TransmitQueueRingSize.
		get { return receiveQueueRingSize; }
		set { receiveQueueRingSize = value; }
	}
	/// <summary>
	/// TCP rx checksum accelerations.
            
	/// </summary>
	[Parameter]
        [Boolean(false, false, false, true)]        
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase=false)]

	public string TcpRxChecksum
	{
		// Accepts the same four spellings as LargeReceive and is forwarded in the typed case.
		get { return tcpRxChecksum; }
		set { tcpRxChecksum = value; }
	}
	/// <summary>
	/// TCP segment offload accelerations.
            
	/// </summary>
	[Parameter]
        [Boolean(false, false, false, true)]        
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase=false)]

	public string TcpSegment
	{
		// Accepts the same four spellings as LargeReceive and is forwarded unchanged.
		get { return tcpSegment; }
		set { tcpSegment = value; }
	}
	/// <summary>
	/// TCP tx checksum accelerations.
            
	/// </summary>
	[Parameter]
        [Boolean(false, false, false, true)]        
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase=false)]

	public string TcpTxChecksum
	{
		// Accepts the same four spellings as LargeReceive and is forwarded unchanged.
		get { return tcpTxChecksum; }
		set { tcpTxChecksum = value; }
	}
	/// <summary>
	/// Transmit queue count of this profile.
            
	/// </summary>
        [ValidateRange(1, 256)]

	[Parameter]		
	public uint TransmitQueueCount
	{
		// Accepts 1 to 256 and becomes an equality test on transmitQueueCount.
		get { return transmitQueueCount; }
		set { transmitQueueCount = value; }
	}
	/// <summary>
	/// Transmit queue ring size of this profile.
            
	/// </summary>
        [ValidateRange(64, 4096)]

	[Parameter]		
	public uint TransmitQueueRingSize
	{
		// Accepts 64 to 4096 and becomes an equality test on transmitQueueRingSize.
		get { return transmitQueueRingSize; }
		set { transmitQueueRingSize = value; }
	}
	/// <summary>
	/// Usnic count of this profile.
            
	/// </summary>
        [ValidateRange(1, 225)]

	[Parameter]		
	public uint UsnicCount
	{
		// Accepts 1 to 225.
		get { return usnicCount; }
		set { usnicCount = value; }
	}
	#endregion

	#region Common Parameter Properties
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // The value is copied into the args, but the request uses only bit 65536 to choose
            // between "true" and "false".
            get { return hierarchy; }
            set { hierarchy = value; }
        }

         [Parameter]
        public string Filter
        {
            // The text is converted into a filter tree in ProcessUcsTask and ANDed with the other
            // conditions of the same entry.
            get { return filter; }
            set { filter = value; }
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            // Keys name extra properties of the queried class; values are compared as strings.
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
         #endregion

        /// <summary>
        /// Takes a snapshot of the bound parameters into a fresh args object. Unbound properties
        /// keep their defaults and their bits stay clear. Because each block ORs a distinct bit,
        /// their order does not matter; for example, -ClassOfService 3 -Hierarchy gives
        /// BoundParameters = 2 | 65536 = 65538.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
	{
		GetZalveroAdaptorEthUSNICProfileArgs args = new GetZalveroAdaptorEthUSNICProfileArgs();
		// Records "All" or "AdaptorHostEthIf" so the args carry which parameter set was used.
		args.ParameterSetName = ParameterSetName;
		// Each number ORed below must equal the matching ARGS_PARAM_ constant and the IsBound
		// literal in ProcessUcsTask.
		if (IsBound("AdaptorHostEthIf"))
		{
			args.AdaptorHostEthIf = adaptorHostEthIf;
                       args.BoundParameters |= 1;
		}
		if (IsBound("ClassOfService"))
		{
			args.ClassOfService = classOfService;
                       args.BoundParameters |= 2;
		}
		if (IsBound("CoalescingTime"))
		{
			args.CoalescingTime = coalescingTime;
                       args.BoundParameters |= 4;
		}
		if (IsBound("CoalescingType"))
		{
			args.CoalescingType = coalescingType;
                       args.BoundParameters |= 8;
		}
		if (IsBound("CompletionQueueCount"))
		{
			args.CompletionQueueCount = completionQueueCount;
                       args.BoundParameters |= 16;
		}
		if (IsBound("Dn"))
		{
			args.Dn = dn;
                       args.BoundParameters |= 32;
		}
		if (IsBound("InterruptCount"))
		{
			args.InterruptCount = interruptCount;
                       args.BoundParameters |= 64;
		}
		if (IsBound("LargeReceive"))
		{
			args.LargeReceive = largeReceive;
                       args.BoundParameters |= 128;
		}
		if (IsBound("ReceiveQueueCount"))
		{
			args.ReceiveQueueCount = receiveQueueCount;
                       args.BoundParameters |= 256;
		}
		if (IsBound("ReceiveQueueRingSize"))
		{
			args.ReceiveQueueRingSize = receiveQueueRingSize;
                       args.BoundParameters |= 512;
		}
		if (IsBound("TcpRxChecksum"))
		{
			args.TcpRxChecksum = tcpRxChecksum;
                       args.BoundParameters |= 1024;
		}
		if (IsBound("TcpSegment"))
		{
			args.TcpSegment = tcpSegment;
                       args.BoundParameters |= 2048;
		}
		if (IsBound("TcpTxChecksum"))
		{
			args.TcpTxChecksum = tcpTxChecksum;
                       args.BoundParameters |= 4096;
		}
		if (IsBound("TransmitQueueCount"))
		{
			args.TransmitQueueCount = transmitQueueCount;
                       args.BoundParameters |= 8192;
		}
		if (IsBound("TransmitQueueRingSize"))
		{
			args.TransmitQueueRingSize = transmitQueueRingSize;
                       args.BoundParameters |= 16384;
		}
		if (IsBound("UsnicCount"))
		{
			args.UsnicCount = usnicCount;
                       args.BoundParameters |= 32768;
		}
        	if (IsBound("Hierarchy"))
	        {
                  args.Hierarchy = hierarchy;
                   args.BoundParameters |= 65536;
	        }

        	if (IsBound("Filter"))
	        {
                  args.Filter = filter;
                   args.BoundParameters |= 131072;
	        }
		if (IsBound("XtraProperty"))
		{
			args.XtraProperty = xtraProperty;
                    	args.BoundParameters |= 262144;
		}
	    return args;
	}

	/// <summary>
	/// Returns the handle carried by a piped AdaptorHostEthIf when it has one; otherwise it returns
	/// null.
	/// </summary>
	protected override BaseHandle[] DeductUcsHandle()
	{
		if (adaptorHostEthIf != null && adaptorHostEthIf.GetHandle() != null)
		{
			return new BaseHandle[] { adaptorHostEthIf.GetHandle() };
		}
		return null;
	}

	protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
	{
            // Passes the cmdlet's cb control block so its DumpXml setting reaches the
            // ConfigResolveClass request.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
	}
 
           /// <summary>
           /// Holds one snapshot of parameter values together with the BoundParameters bit mask
           /// that says which values are meaningful.
           /// </summary>
           protected class GetZalveroAdaptorEthUSNICProfileArgs : UcsCmdletArgs
	    {            
	        /// <summary>
	        /// These equal the ParameterSetName on AdaptorHostEthIf and the DefaultParameterSetName
	        /// "All" in the Cmdlet attribute.
	        /// </summary>
	        public const string ARGS_PARAM_SET_ADAPTOR_HOST_ETH_IF = "AdaptorHostEthIf";        
	        public const string ARGS_PARAM_SET_ALL = "All";            
	        /// <summary>
	        /// The flags are distinct powers of two from 1 (2^0) to 262144 (2^18), one bit each, so
	        /// any set of bound parameters fits in a single ulong mask.
	        /// </summary>
	        public const ulong ARGS_PARAM_ADAPTOR_HOST_ETH_IF       = 1;
               public const ulong ARGS_PARAM_CLASS_OF_SERVICE       = 2;
               public const ulong ARGS_PARAM_COALESCING_TIME       = 4;
               public const ulong ARGS_PARAM_COALESCING_TYPE       = 8;
               public const ulong ARGS_PARAM_COMPLETION_QUEUE_COUNT       = 16;
               public const ulong ARGS_PARAM_DN       = 32;
               public const ulong ARGS_PARAM_INTERRUPT_COUNT       = 64;
               public const ulong ARGS_PARAM_LARGE_RECEIVE       = 128;
               public const ulong ARGS_PARAM_RECEIVE_QUEUE_COUNT       = 256;
               public const ulong ARGS_PARAM_RECEIVE_QUEUE_RING_SIZE       = 512;
               public const ulong ARGS_PARAM_TCP_RX_CHECKSUM       = 1024;
               public const ulong ARGS_PARAM_TCP_SEGMENT       = 2048;
               public const ulong ARGS_PARAM_TCP_TX_CHECKSUM       = 4096;
               public const ulong ARGS_PARAM_TRANSMIT_QUEUE_COUNT       = 8192;
               public const ulong ARGS_PARAM_TRANSMIT_QUEUE_RING_SIZE       = 16384;
               public const ulong ARGS_PARAM_USNIC_COUNT       = 32768;
               public const ulong ARGS_PARAM_HIERARCHY       = 65536;
               public const ulong ARGS_PARAM_FILTER       = 131072;
	        public const ulong ARGS_PARAM_XTRA_PROPERTY                 = 262144;
                
	        /// <summary>
	        /// Each value is meaningful only when its bit is set; otherwise strings are null and
	        /// uints are 0.
	        /// </summary>
	        public AdaptorHostEthIf AdaptorHostEthIf
	        {
		    get; set;
	        }
	        public string ClassOfService
	        {
		    get; set;
	        }
	        public uint CoalescingTime
	        {
		    get; set;
	        }
	        public string CoalescingType
	        {
		    get; set;
	        }
	        public uint CompletionQueueCount
	        {
		    get; set;
	        }
	        public string Dn
	        {
		    get; set;
	        }
	        public uint InterruptCount
	        {
		    get; set;
	        }
	        public string LargeReceive
	        {
		    get; set;
	        }
	        public uint ReceiveQueueCount
	        {
		    get; set;
	        }
	        public uint ReceiveQueueRingSize
	        {
		    get; set;
	        }
	        public string TcpRxChecksum
	        {
		    get; set;
	        }
	        public string TcpSegment
	        {
		    get; set;
	        }
	        public string TcpTxChecksum
	        {
		    get; set;
	        }
	        public uint TransmitQueueCount
	        {
		    get; set;
	        }
	        public uint TransmitQueueRingSize
	        {
		    get; set;
	        }
	        public uint UsnicCount
	        {
		    get; set;
	        }
              
              /// <summary>
              /// Copied from the cmdlet, while the request is built from the bound bit alone.
              /// </summary>
              public SwitchParameter Hierarchy
              {
                get; set;
              }
              
              public string Filter
              {
                get; set;
              }

		/// <summary>
		/// The same Hashtable the cmdlet received; ProcessUcsTask iterates its keys to add
		/// conditions.
		/// </summary>
		public Hashtable XtraProperty
		{
		    get; set;
		}
	    }
	}
}
