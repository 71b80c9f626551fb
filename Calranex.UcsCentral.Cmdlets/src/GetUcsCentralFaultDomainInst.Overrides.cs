using System;
using System.Collections;
using System.Management.Automation;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    #region Cmdlet:Get-UcsCentralFaultDomainInst
    /// <summary>
    /// <para>Gets the object(s)of type FaultDomainInst under specified object(s).
    /// e.g. Get-UcsCentralManaged -Dn org-root/domain-xyz | Get-UcsCentralFaultDomainInst </para>
    /// <para>
    /// Get-UcsCentralFaultDomainInst gets the UcsCentral managed object of type FaultDomainInst
    /// under specified UcsCentral object(s). If no UcsCentral object is specified via the parent,
    /// will try to find the object from default handle.
    /// </para>
    /// </summary>
    public partial class GetUcsCentralFaultDomainInst : UcsCentralConnCmdlet
    {

        #region Parameter Properties

        /// <summary>
        /// Severity property which has a set of predefined values
        /// </summary>
        [Parameter]
        [ValidateSet("cleared", "condition", "critical", "info", "major", "minor", "warning", IgnoreCase = false)]
        public string Severity
        {
            // The backing field keeps whatever the user set. Whether it is used as a filter
            // depends only on the bound-parameter bit, not on this value.
            get { return severity; }
            set { severity = value; }
        }

        /// <summary>
        /// SrcDme property which has a set of predefined values
        /// </summary>
        [Parameter]
        [ValidateSet( "central-mgr", "identifier-mgr", "mgmt-controller", "operation-mgr", "policy-mgr", "resource-mgr", "service-reg", "stats-mgr", "unknown", IgnoreCase = false)]
        public string SrcDme
        {
            get { return srcDme; }
            set { srcDme = value; }
        }

        /// <summary>
        /// Tags property which has a set of predefined values
        /// </summary>
        [Parameter]
        [ValidateSet("defaultValue", "fsmstagefail", "fsmstageremoteinv", "fsmstageretry", "generic", "network", "operations", "pod", "security", "server", "storage", IgnoreCase = false)]
        public string Tags
        {
            get { return tags; }
            set { tags = value; }
        }

        /// <summary>
        /// Type property which has a set of predefined values
        /// </summary>
        [Parameter]
        [ValidateSet("admin", "any", "configuration", "connectivity", "environmental", "equipment", "forward", "fsm", "generic", "management", "network", "operational", "policy", "security", "server", "servergroup", "storage", "sysdebug", IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Indicates that the operation should be applied for all the children
        /// of the specified tree.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Specifies the filter to apply on result of this cmdlet.
        /// \nExamples:
        /// \nnot (Status -bne 'abc')
        /// \npwPolicyUser_*
        /// \nnot (cn -like 'Nil')
        /// \n-not (cn -ceq a* -and cn -clike *b) (case sensetive match) 
        /// \n(objectClass -eq user -and cn -ne joe) or not (objectClass -ge user)
        ///(company -replace @{"User"="$_"}) -and (description -ireplace "^b")
        ///(company -replace @{"User"="$_"}) -and (description -ireplace "^(?!12)") 
        ///@{'lastLogon' = ".on 0x1D3B89C200CA5E1";'uSNChanged' = ".on 5518046"} -and objectClass -ne user
        ///(lastLogon -ge ".ed 0x1D3B89C200CA5C0" -or lastLogon -le ".st 0x1D3B89C200CA5E1")
        ///cn -like "NodeG*4-C001?-*" and cn -notlike  "NodeG0000?-C0001?-*"                 
        ///cn -notlike "Node1G3-C0001*" and (cn  -like "NodeG*4-Ci?00*") -and (ms-VmmMigrationEnabled -eq 1)
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each key/value pair becomes an extra equality condition on the named property of the
        /// returned objects.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Returns ucs cmdlet argument object using the specified bound parameters.
        /// </summary>
        /// <param name="hUcs">The ucs handle object.</param>
        /// <returns>Returns the ucs cmdlet argument object.</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Each call builds a fresh args object, so values from one pipeline input never carry
            // over to the next.
            GetUcsCentralFaultDomainInstArgs args = new GetUcsCentralFaultDomainInstArgs();
            // The parameter set name is copied so later stages can tell a query under a given
            // FaultDomainEp from the "All" set.
            args.ParameterSetName = ParameterSetName;
            // Only parameters the user actually bound are copied, and each one sets its own bit.
            // Later stages test the bit rather than the value, so an unbound parameter, still
            // holding its default such as 0 or null, never turns into a match condition.
            if (IsBound("FaultDomainEp"))
            {
                args.FaultDomainEp = faultDomainEp;
                // The bits are combined with OR. Each constant must stay a distinct power of two,
                // or testing one parameter would also report another as bound.
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_FAULT_DOMAIN_EP;
            }
            if (IsBound("FaultCode"))
            {
                args.FaultCode = faultCode;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_FAULT_CODE;
            }
            if (IsBound("Id"))
            {
                // Id is a ulong. Without the bit, an unbound Id of 0 could not be told apart from
                // an explicit Id of 0.
                args.Id = id;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Ack"))
            {
                args.Ack = ack;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_ACK;
            }
            if (IsBound("AffectedObject"))
            {
                args.AffectedObject = affectedObject;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_AFFECTED_OBJECT;
            }
            if (IsBound("Cause"))
            {
                args.Cause = cause;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CAUSE;
            }
            if (IsBound("CentralAffectedObject"))
            {
                args.CentralAffectedObject = centralAffectedObject;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CENTRAL_AFFECTED_OBJECT;
            }
            if (IsBound("ChangeSet"))
            {
                args.ChangeSet = changeSet;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CHANGE_SET;
            }
            if (IsBound("Code"))
            {
                args.Code = code;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CODE;
            }
            if (IsBound("Created"))
            {
                args.Created = created;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CREATED;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DN;
            }
            if (IsBound("DomainId"))
            {
                // DomainId is a uint and Occur is a ushort, so PowerShell parameter binding
                // rejects negative or too-large values before this copy runs.
                args.DomainId = domainId;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DOMAIN_ID;
            }
            if (IsBound("DomainName"))
            {
                args.DomainName = domainName;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DOMAIN_NAME;
            }
            if (IsBound("HighestSeverity"))
            {
                args.HighestSeverity = highestSeverity;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_HIGHEST_SEVERITY;
            }
            if (IsBound("LastTransition"))
            {
                args.LastTransition = lastTransition;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_LAST_TRANSITION;
            }
            if (IsBound("Lc"))
            {
                args.Lc = lc;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_LC;
            }
            if (IsBound("Occur"))
            {
                args.Occur = occur;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_OCCUR;
            }
            if (IsBound("OrigSeverity"))
            {
                args.OrigSeverity = origSeverity;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_ORIG_SEVERITY;
            }
            if (IsBound("PrevSeverity"))
            {
                args.PrevSeverity = prevSeverity;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_PREV_SEVERITY;
            }
            if (IsBound("Rule"))
            {
                args.Rule = rule;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_RULE;
            }
            // Severity, SrcDme, Tags and Type have already passed their ValidateSet checks. Those
            // checks set IgnoreCase = false, so only the exact lower-case or camel-case spellings
            // listed reach this point.
            if (IsBound("Severity"))
            {
                args.Severity = severity;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SEVERITY;
            }
            if (IsBound("SrcDme"))
            {
                args.SrcDme = srcDme;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SRC_DME;
            }
            if (IsBound("Tags"))
            {
                args.Tags = tags;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_TAGS;
            }
            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference is stored as it is. Its keys are read only when the query is
            // built.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The object returned here is what ProcessUcs later receives in cmdletArgs.
            return args;
        }

        /// <summary>
        /// Returns the deducted ucs handle to be used for the cmdlets. Mostly,
        /// the cmdlets require a UCS handle to work. This is mostly deducted either
        /// through the parent properties (for set cmdlets) or through identifying
        /// specific parameter like FaultInst which contains the UCS handle
        /// </summary>
        /// <returns>Returns the ucs handle to be used for the cmdlets.</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Both null checks are needed. There may be no parent object, or a parent object that
            // carries no handle. In either case null is returned and the base class falls back to
            // the default handle.
            if (faultDomainEp != null && faultDomainEp.GetHandle() != null)
            {
                // Returning the parent's own handle sends the query to the same server connection
                // the FaultDomainEp came from, even when several connections are open.
                return new BaseHandle[] { faultDomainEp.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Processes the cmdlet for the specified ucs.
        /// </summary>
        /// <param name="task">The UCS task</param>
        /// <param name="hUcs">The ucs handle object for which the operation to be performed</param>
        /// <param name="cmdletArgs">The ucs cmdlet argument objects</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The shared static routine does the real work. This override only passes on the
            // control block, cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        
        #endregion
        
        #region Common Argument Class for UcsCmdlet

        /// <summary>
        /// Holds the arguments required to execute the cmdlet.
        /// </summary>
        protected class GetUcsCentralFaultDomainInstArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter Set for all.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Parameter Set for specified FaultDomainEp.
            /// </summary>
            public const string ARGS_PARAM_SET_FAULT_DOMAIN_EP = "FaultDomainEp";

            /// <summary>
            /// Bit set for containment parameter FaultDomainEp
            /// </summary>
            public const ulong ARGS_PARAM_FAULT_DOMAIN_EP = 1;

            /// <summary>
            /// Bit set for parameter FaultCode
            /// </summary>
            public const ulong ARGS_PARAM_FAULT_CODE = 2;

            /// <summary>
            /// Bit set for parameter Id
            /// </summary>
            public const ulong ARGS_PARAM_ID = 4;

            /// <summary>
            /// Bit set for parameter Ack
            /// </summary>
            public const ulong ARGS_PARAM_ACK = 8;

            /// <summary>
            /// Bit set for parameter AffectedObject
            /// </summary>
            public const ulong ARGS_PARAM_AFFECTED_OBJECT = 16;

            /// <summary>
            /// Bit set for parameter Cause
            /// </summary>
            public const ulong ARGS_PARAM_CAUSE = 32;

            /// <summary>
            /// Bit set for parameter CentralAffectedObject
            /// </summary>
            public const ulong ARGS_PARAM_CENTRAL_AFFECTED_OBJECT = 64;

            /// <summary>
            /// Bit set for parameter ChangeSet
            /// </summary>
            public const ulong ARGS_PARAM_CHANGE_SET = 128;

            /// <summary>
            /// Bit set for parameter Code
            /// </summary>
            public const ulong ARGS_PARAM_CODE = 256;

            /// <summary>
            /// Bit set for parameter Created
            /// </summary>
            public const ulong ARGS_PARAM_CREATED = 512;

            /// <summary>
            /// Bit set for parameter Descr
            /// </summary>
            public const ulong ARGS_PARAM_DESCR = 1024;

            /// <summary>
            /// Bit set for parameter Dn
            /// </summary>
            public const ulong ARGS_PARAM_DN = 2048;

            /// <summary>
            /// Bit set for parameter DomainId
            /// </summary>
            public const ulong ARGS_PARAM_DOMAIN_ID = 4096;

            /// <summary>
            /// Bit set for parameter DomainName
            /// </summary>
            public const ulong ARGS_PARAM_DOMAIN_NAME = 8192;

            /// <summary>
            /// Bit set for parameter HighestSeverity
            /// </summary>
            public const ulong ARGS_PARAM_HIGHEST_SEVERITY = 16384;

            /// <summary>
            /// Bit set for parameter LastTransition
            /// </summary>
            public const ulong ARGS_PARAM_LAST_TRANSITION = 32768;

            /// <summary>
            /// Bit set for parameter Lc
            /// </summary>
            public const ulong ARGS_PARAM_LC = 65536;

            /// <summary>
            /// Bit set for parameter Occur
            /// </summary>
            public const ulong ARGS_PARAM_OCCUR = 131072;

            /// <summary>
            /// Bit set for parameter OrigSeverity
            /// </summary>
            public const ulong ARGS_PARAM_ORIG_SEVERITY = 262144;

            /// <summary>
            /// Bit set for parameter PrevSeverity
            /// </summary>
            public const ulong ARGS_PARAM_PREV_SEVERITY = 524288;

            /// <summary>
            /// Bit set for parameter Rule
            /// </summary>
            public const ulong ARGS_PARAM_RULE = 1048576;

            /// <summary>
            /// Bit set for parameter Severity
            /// </summary>
            public const ulong ARGS_PARAM_SEVERITY = 2097152;

            /// <summary>
            /// Bit set for parameter SrcDme
            /// </summary>
            public const ulong ARGS_PARAM_SRC_DME = 4194304;

            /// <summary>
            /// Bit set for parameter Tags
            /// </summary>
            public const ulong ARGS_PARAM_TAGS = 8388608;

            /// <summary>
            /// Bit set for parameter Type
            /// </summary>
            public const ulong ARGS_PARAM_TYPE = 16777216;

            /// <summary>
            /// Bit set for parameter Hierarchy
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 33554432;

            /// <summary>
            /// Bit set for parameter Filter
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 67108864;

            /// <summary>
            /// Bit set for parameter XtraProperty
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 134217728;

            /// <summary>
            /// Gets and sets the FaultDomainEp.
            /// </summary>
            public FaultDomainEp FaultDomainEp { get; set; }

            /// <summary>
            /// Gets and sets the FaultCode.
            /// </summary>
            public string FaultCode { get; set; }

            /// <summary>
            /// Gets and sets the Id.
            /// </summary>
            public ulong Id { get; set; }

            /// <summary>
            /// Gets and sets the Ack.
            /// </summary>
            public string Ack { get; set; }
            /// <summary>
            /// Unlike the members around it, these carry no doc comment. Each one is copied only
            /// when its parameter is bound and its bit is set.
            /// </summary>
            public string AffectedObject { get; set; }
            public string Cause { get; set; }
            public string CentralAffectedObject { get; set; }
            public string ChangeSet { get; set; }
            public string Code { get; set; }
            public string Created { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public uint DomainId { get; set; }
            public string DomainName { get; set; }
            public string HighestSeverity { get; set; }
            public string LastTransition { get; set; }
            public string Lc { get; set; }
            public ushort Occur { get; set; }
            public string OrigSeverity { get; set; }
            public string PrevSeverity { get; set; }
            public string Rule { get; set; }

            /// <summary>
            /// Gets and sets the Severity.
            /// This is the Severity property
            /// Possible values for this parameter are:
            /// "cleared", "condition", "critical", "info", "major", "minor", "warning"
            /// </summary>
            public string Severity { get; set; }

            /// <summary>
            /// Gets and sets the SrcDme.
            /// This is the SrcDme property
            /// Possible values for this parameter are:
            /// "central-mgr", "identifier-mgr", "mgmt-controller", "operation-mgr", "policy-mgr", "resource-mgr", "service-reg", "stats-mgr", "unknown"
            /// </summary>
            public string SrcDme { get; set; }

            /// <summary>
            /// Gets and sets the Tags.
            /// This is the Tags property
            /// Possible values for this parameter are:
            /// "defaultValue", "fsmstagefail", "fsmstageremoteinv", "fsmstageretry", "generic", "network", "operations", "pod", "security", "server", "storage"
            /// </summary>
            public string Tags { get; set; }

            /// <summary>
            /// Gets and sets the Type.
            /// This is the Type property
            /// Possible values for this parameter are:
            /// "admin", "any", "configuration", "connectivity", "environmental", "equipment", "forward", "fsm", "generic", "management", "network", "operational", "policy", "security", "server", "servergroup", "storage", "sysdebug"
            /// </summary>
            public string Type { get; set; }

            /// <summary>
            /// Gets and sets the Hierarchy switch.
            /// This switch indicates that the operation should be applied for all the children
            /// of the specified MO.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// Specifies the filter to apply on result of this cmdlet.
            /// \nExamples:
            /// \nnot (Status -bne 'abc')
            /// \npwPolicyUser_*
            /// \nnot (cn -like 'Nil')
            /// \n-not (cn -ceq a* -and cn -clike *b) (case sensetive match) 
            /// \n(objectClass -eq user -and cn -ne joe) or not (objectClass -ge user)
            ///(company -replace @{"User"="$_"}) -and (description -ireplace "^b")
            ///(company -replace @{"User"="$_"}) -and (description -ireplace "^(?!12)") 
            ///@{'lastLogon' = ".on 0x1D3B89C200CA5E1";'uSNChanged' = ".on 5518046"} -and objectClass -ne user
            ///(lastLogon -ge ".ed 0x1D3B89C200CA5C0" -or lastLogon -le ".st 0x1D3B89C200CA5E1")
            ///cn -like "NodeG*4-C001?-*" and cn -notlike  "NodeG0000?-C0001?-*"                 
            ///cn -notlike "Node1G3-C0001*" and (cn  -like "NodeG*4-Ci?00*") -and (ms-VmmMigrationEnabled -eq 1)
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// Holds the user's extra property/value pairs as given. It may be null when
            /// XtraProperty was not bound.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
    }
    #endregion


}
