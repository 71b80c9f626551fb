/*
 * Holds one managed object whose writable front-panel value sits beside read-only values, and
 * tracks edits in dirtyMask0. Each setter ORs in its own bit, WriteXml with the Dirty option
 * writes only attributes whose bits are set, and MarkDirty sets every bit. PropAcl, Sacl and
 * SupportedByDefault have no setter and are filled only by LoadFromXml.
 */
namespace Calranex.Fenvezo
{
	using System;
	using Calranex.Ucs.Core;

	/// <summary>
	/// BiosVfFrequencyFloorOverride Managed Object
	/// </summary>
	public partial class BiosVfFrequencyFloorOverride : FenvezoManagedObject 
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
		public const string VP_FREQUENCY_FLOOR_OVERRIDE_DISABLED = "disabled";
		
		/// <summary>
		/// enabled
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FREQUENCY_FLOOR_OVERRIDE_ENABLED = "enabled";
		
		/// <summary>
		/// platform-default
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FREQUENCY_FLOOR_OVERRIDE_PLATFORM_DEFAULT = "platform-default";
		
		/// <summary>
		/// platform-recommended
		/// singleValue {<br/>
		/// }<br/>
		/// </summary>
		public const string VP_FREQUENCY_FLOOR_OVERRIDE_PLATFORM_RECOMMENDED = "platform-recommended";

		/// <summary>
		/// WriteXml tests bits 0x01, 0x02, 0x04 and 0x08 for dn, rn, status and extra attributes,
		/// so these two take the next bits, and 0x3F is all six ORed together.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x00000010;
		private const uint FLD_MASK0_VPFREQUENCYFLOOROVERRIDE = 0x00000020;
		private const uint FLD_MASK0 = 0x0000003F;
		#endregion

		#region Fields

		private string childAction;
		/// <summary>
		/// These three carry no dirty bit, so WriteXml writes them only under the Default option.
		/// </summary>
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpFrequencyFloorOverride;

		#endregion

		#region Constructor

		public BiosVfFrequencyFloorOverride() {}
	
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

		public string VpFrequencyFloorOverride
		{
			get { return vpFrequencyFloorOverride; }
			set
			{
				// From a clean mask this leaves 0x20, so a Dirty write emits this attribute but
				// not dn, rn, status or childAction.
				dirtyMask0 |= FLD_MASK0_VPFREQUENCYFLOOROVERRIDE;
				vpFrequencyFloorOverride = value;
			}
		}

		#endregion

		#region Methods

		public override void MarkDirty()
		{
			// A Dirty write then includes every attribute except propAcl, sacl and
			// supportedByDefault.
			dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo)
		{
			// The argument must be a UcsBase, or the cast throws InvalidCastException.
			this.child.Add((UcsBase)mo);
		}

		public static string MakeRn()
		{
			// Returns the same rn that the static constructor gives to Meta.
			return "Frequency-Floor-Override";
		}
	
		#endregion

	}
}
