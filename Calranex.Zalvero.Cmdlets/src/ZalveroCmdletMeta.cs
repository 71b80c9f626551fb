/*
 * Wraps one CmdletMeta entry for output. The constructor also caches the modular MO metadata for
 * its class, while GetMoMetaByClassId always looks up the non-modular model.
 */
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// ZALVERO Cmdlet information container.
    /// </summary>    
    public class ZalveroCmdletMeta : UcsBaseCmdletMeta {

        private UcsMoMeta moModularMeta;

        internal ZalveroCmdletMeta(CmdletMeta cmdletMeta) : base(cmdletMeta) {
            // This lookup asks for the modular model, so MoModularMeta may be null when the class
            // has no modular metadata.
            moModularMeta = Utils.FindMoMetaByClassId(cmdletMeta.ClassId, false, true);
        }

        public override UcsMoMeta GetMoMetaByClassId(string classId) {
            var moMeta = Utils.FindMoMetaByClassId(classId, false, false);
            return moMeta;
        }

        /// <summary>
        /// Modular MO meta entry off ClassId.
        /// </summary>
        public UcsMoMeta MoModularMeta { 
            get { 
                return moModularMeta; 
            } 
        }
    }
}
