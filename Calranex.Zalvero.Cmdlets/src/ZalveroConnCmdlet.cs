namespace Calranex.Zalvero.Cmdlets
{
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System;
    using System.Management.Automation;
    using Calranex.Zalvero.Properties;

    /// <summary>
    /// Base for the cmdlets that work on one or more ZALVERO connections.
    /// </summary>
    public abstract class ZalveroConnCmdlet : UcsConnCmdlet
    {
        /// <summary>
        /// Parameter Zalvero
        /// </summary>
        protected const string PARAM_ZALVERO = "Zalvero";

        /// <summary>
        /// Values sent for the inHierarchical flag of a class query.
        /// </summary>
        protected const string ARG_VALUE_TRUE = "true";
        protected const string ARG_VALUE_FALSE = "false";

        /// <summary>
        /// The handles to work on; a piped object's Zalvero name is matched against the defaults.
        /// </summary>
        [ValidateNotNull]
        [Parameter(ValueFromPipelineByPropertyName = true)]
        [ZalveroHandle]
        public ZalveroHandle[] Zalvero
        {
            get
            {
                return this.ucs as ZalveroHandle[];
            }

            set
            {
                this.ucs = value;
            }
        }

        /// <summary>
        /// The handle comes from the piped parent, else from -Zalvero, else from $DefaultZalvero.
        /// </summary>
        protected override void CheckHandle()
        {
            BaseHandle[] deductedHandle = this.DeductUcsHandle();

            if (!base.IsBound(PARAM_ZALVERO))
            {
                this.ucs = deductedHandle;
                if (null == this.ucs)
                {
                    PSVariable pv = this.SessionState.PSVariable.Get(Resources.DefaultZalvero);
                    if (null != pv)
                    {
                        if (pv.Value is ZalveroHandle[])
                        {
                            this.ucs = pv.Value as ZalveroHandle[];
                        }
                        else if (pv.Value is ZalveroHandle)
                        {
                            this.ucs = new ZalveroHandle[1] { pv.Value as ZalveroHandle };
                        }
                    }
                }

                if (null == this.ucs)
                {
                    throw new Exception("No ZalveroHandle specified and the Default Zalvero list is empty.");
                }

                return;
            }

            if (null == deductedHandle)
            {
                return;
            }

            if (deductedHandle.Length != 1)
            {
                throw new Exception(string.Format("Internal error. Deducted {0} Zalvero Handles from the pipeline.", deductedHandle.Length));
            }

            if (this.ucs.Length != deductedHandle.Length
                 || this.ucs[0].VirtualIpv4Address != deductedHandle[0].VirtualIpv4Address
                 || this.ucs[0].GetName() != deductedHandle[0].GetName())
            {
                throw new Exception(string.Format("Pipeline Zalvero ({0}) & specified Zalvero list ({1}) mismatch.",
                    String.Join(",", Array.ConvertAll<BaseHandle, string>(deductedHandle, element => element.GetName())),
                    String.Join(",", Array.ConvertAll<BaseHandle, string>(this.ucs, element => element.GetName()))));
            }
        }
    }
}
