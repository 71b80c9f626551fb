/*
 * Describes a BIOS sparing-mode setting as metadata only, with no instance state. Four property
 * descriptors are built first. They are then gathered into the single class descriptor Meta, which
 * every instance shares.
 */
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
	public class BiosVfSparingModeModular : ZalveroManagedObject
	{
        public BiosVfSparingModeModular(){}
		
        #region DME Managed Property Meta Definitions
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"}); 
		

        /// <summary>
        /// Only three named values appear here, and unlike Status this list has no empty string.
        /// </summary>
        public static readonly UcsPropertyMeta VpSparingModeMeta = new UcsPropertyMeta("VpSparingMode", "vpSparingMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"dimm-sparing", "platform-default", "rank-sparing"}, new string[] {"0-4294967295"}); 
		
        #endregion
		
		#region ManagedObject Meta Definition
		
		/// <summary>
		/// This must stay below the four property descriptors because static fields initialize in
		/// text order; placed above them, the array would hold nulls. The fixed rn 'Sparing-Mode'
		/// has no placeholder. The XML name leaves out the Modular suffix of the class name.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSparingMode", "biosVfSparingMode", "Sparing-Mode", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpSparingModeMeta}); 
		
		#endregion

	}
	
}
