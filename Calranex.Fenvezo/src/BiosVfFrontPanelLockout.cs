/*
 * Keeps the state of one managed object with a writable front-panel-lockout value and records
 * which fields changed for the XML writer in the other partial. Setters OR a bit into dirtyMask0,
 * and WriteXml with the Dirty option skips attributes whose bit is clear. Read-only values are
 * filled only by LoadFromXml.
 */
namespace Calranex.Fenvezo
{
	using System;
	using Calranex.Ucs.Core;

	/// <summary>
	/// BiosVfFrontPanelLockout Managed Object
	/// </summary>
	public partial class BiosVfFrontPanelLockout : FenvezoManagedObject 
	{
	
		#region Constants
		
		/// <summary>
		/// no
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string SUPPORTED_BY_DEFAULT_NO = "no";
		
		/// <summary>
		/// yes
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		
		/// <summary>
		/// disabled
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FRONT_PANEL_LOCKOUT_DISABLED = "disabled";
		
		/// <summary>
		/// enabled
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FRONT_PANEL_LOCKOUT_ENABLED = "enabled";
		
		/// <summary>
		/// platform-default
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FRONT_PANEL_LOCKOUT_PLATFORM_DEFAULT = "platform-default";
		
		/// <summary>
		/// platform-recommended
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FRONT_PANEL_LOCKOUT_PLATFORM_RECOMMENDED = "platform-recommended";

		/// <summary>
		/// Bits 0x01 to 0x08 are used in WriteXml for dn, rn, status and extra attributes, and 0x3F
		/// is those plus these two.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x00000010;
		private const uint FLD_MASK0_VPFRONTPANELLOCKOUT = 0x00000020;
		private const uint FLD_MASK0 = 0x0000003F;
		#endregion

		#region Fields

		private string childAction;
		/// <summary>
		/// With no setter, these never mark the object dirty, and only a Default write includes
		/// them.
		/// </summary>
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpFrontPanelLockout;

		#endregion

		#region Constructor

		public BiosVfFrontPanelLockout() {}
	
		#endregion

		#region Properties

		protected internal string ChildAction
		{
			get { return childAction; }
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		public ulong PropAcl
		{
			get { return propAcl; }
		}

		public string Sacl
		{
			get { return sacl; }
		}

		public string SupportedByDefault
		{
			get { return supportedByDefault; }
		}

		public string VpFrontPanelLockout
		{
			get { return vpFrontPanelLockout; }
			set
			{
				// For example, after this alone the mask is 0x20, and a Dirty write sends
				// vpFrontPanelLockout as the only attribute.
				dirtyMask0 |= FLD_MASK0_VPFRONTPANELLOCKOUT;
				vpFrontPanelLockout = value;
			}
		}

		#endregion

		#region Methods

		public override void MarkDirty()
		{
			// This overwrites rather than ORs, so any earlier set bits are kept within the same
			// 0x3F.
			dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo)
		{
			// Throws InvalidCastException unless the argument is a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		public static string MakeRn()
		{
			// Fixed rn, identical to the one passed to Meta.
			return "Front-panel-lockout";
		}
	
		#endregion

	}
}
