/*
 * Holds two processor power settings, energy-performance bias and power technology, as a managed
 * object that round-trips through XML. Static descriptors record each property's attribute name,
 * access type and allowed values. The two writable settings and ChildAction mark bits in the
 * inherited dirtyMask0, and WriteXml with the Dirty option checks those bits to decide which
 * attributes to emit. LoadFromXml reads attributes into fields without marking them dirty. It
 * stores anything unrecognized or unparsable in xtraProperty, then creates and loads nested
 * elements as children through ClassFactory. WriteXml writes known attributes first, then
 * xtraProperty entries, then children, so a loaded object can be written back out.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	[Serializable]
	public class BiosVfProcessorEnergyConfiguration : FenvezoManagedObject
	{
		/// <summary>
		/// Meta receives a separate array literal with the same entries, so changes to this public
		/// array do not reach Meta.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
		public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy", };
		/// <summary>
		/// Allowed values of the read-only SupportedByDefault, as listed in SupportedByDefaultMeta.
		/// </summary>
		public const string SUPPORTED_BY_DEFAULT_NO = "no";
		public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		/// <summary>
		/// Allowed values for VpEnergyPerformance; VpEnergyPerformanceMeta lists all six, but the
		/// setter stores any string without checking.
		/// </summary>
		public const string VP_ENERGY_PERFORMANCE_BALANCED_ENERGY = "balanced-energy";
		public const string VP_ENERGY_PERFORMANCE_BALANCED_PERFORMANCE = "balanced-performance";
		public const string VP_ENERGY_PERFORMANCE_ENERGY_EFFICIENT = "energy-efficient";
		public const string VP_ENERGY_PERFORMANCE_PERFORMANCE = "performance";
		public const string VP_ENERGY_PERFORMANCE_PLATFORM_DEFAULT = "platform-default";
		public const string VP_ENERGY_PERFORMANCE_PLATFORM_RECOMMENDED = "platform-recommended";
		/// <summary>
		/// Allowed values for VpPowerTechnology. Some strings, such as "performance" and
		/// "platform-default", also appear in the energy-performance set, so one string can be
		/// valid for either property.
		/// </summary>
		public const string VP_POWER_TECHNOLOGY_CUSTOM = "custom";
		public const string VP_POWER_TECHNOLOGY_DISABLED = "disabled";
		public const string VP_POWER_TECHNOLOGY_ENERGY_EFFICIENT = "energy-efficient";
		public const string VP_POWER_TECHNOLOGY_PERFORMANCE = "performance";
		public const string VP_POWER_TECHNOLOGY_PLATFORM_DEFAULT = "platform-default";
		public const string VP_POWER_TECHNOLOGY_PLATFORM_RECOMMENDED = "platform-recommended";

		/// <summary>
		/// Bits 0 to 3 belong to dn, rn, status and extra properties in WriteXml; this class adds
		/// bit 4 for childAction, bit 5 for vpEnergyPerformance and bit 6 for vpPowerTechnology.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1u << 4;
		private const uint FLD_MASK0_VPENERGYPERFORMANCE = 1u << 5;
		private const uint FLD_MASK0_VPPOWERTECHNOLOGY = 1u << 6;

		/// <summary>
		/// All seven bits, 0x7F; MarkDirty assigns it so that a Dirty write includes every
		/// mask-gated attribute.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_CHILDACTION | FLD_MASK0_VPENERGYPERFORMANCE | FLD_MASK0_VPPOWERTECHNOLOGY;

		/// <summary>
		/// Dn, Rn and Status carry Version222c, while PropAcl, Sacl and SupportedByDefault carry
		/// Version302a.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Matches zero to five comma-separated items from none, del, mod, addchild and cascade,
		/// e.g. "mod,cascade".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allows up to four comma-separated items from removed, created, modified and deleted,
		/// e.g. "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta VpEnergyPerformanceMeta = new UcsPropertyMeta("VpEnergyPerformance", "vpEnergyPerformance", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_ENERGY_PERFORMANCE_BALANCED_ENERGY, VP_ENERGY_PERFORMANCE_BALANCED_PERFORMANCE, VP_ENERGY_PERFORMANCE_ENERGY_EFFICIENT, VP_ENERGY_PERFORMANCE_PERFORMANCE, VP_ENERGY_PERFORMANCE_PLATFORM_DEFAULT, VP_ENERGY_PERFORMANCE_PLATFORM_RECOMMENDED}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta VpPowerTechnologyMeta = new UcsPropertyMeta("VpPowerTechnology", "vpPowerTechnology", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_POWER_TECHNOLOGY_CUSTOM, VP_POWER_TECHNOLOGY_DISABLED, VP_POWER_TECHNOLOGY_ENERGY_EFFICIENT, VP_POWER_TECHNOLOGY_PERFORMANCE, VP_POWER_TECHNOLOGY_PLATFORM_DEFAULT, VP_POWER_TECHNOLOGY_PLATFORM_RECOMMENDED}, new string[] {"0-4294967295"});

		/// <summary>Managed Object meta.</summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfProcessorEnergyConfiguration", "biosVfProcessorEnergyConfiguration", "Processor-Energy-Configuration", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpEnergyPerformanceMeta, VpPowerTechnologyMeta});

		/// <summary>
		/// LoadFromXml fills all of these directly. Only childAction and the two vp fields also
		/// have setters that mark the mask.
		/// </summary>
		private string childAction;
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpEnergyPerformance;
		private string vpPowerTechnology;

		public override void MarkDirty()
		{
			// Assigns instead of OR-ing, so the object is treated as fully changed regardless of
			// earlier bits.
			base.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				// Bit 4 brings childAction into a Dirty write; values loaded from XML do not set
				// it.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		/// <summary>
		/// No setter; propAcl changes only through LoadFromXml and is written only with the Default
		/// option.
		/// </summary>
		public ulong PropAcl
		{
			get
			{
				return this.propAcl;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		public string SupportedByDefault
		{
			get
			{
				return this.supportedByDefault;
			}
		}

		public string VpEnergyPerformance
		{
			get
			{
				return this.vpEnergyPerformance;
			}
			set
			{
				// Example: from a zero mask, setting this gives 0x20; setting VpPowerTechnology as
				// well gives 0x60, so a Dirty write emits both attributes but not dn, rn or
				// status.
				this.dirtyMask0 |= FLD_MASK0_VPENERGYPERFORMANCE;
				this.vpEnergyPerformance = value;
			}
		}

		public string VpPowerTechnology
		{
			get
			{
				return this.vpPowerTechnology;
			}
			set
			{
				// Sets bit 6 independently of bit 5, so each setting is tracked on its own.
				this.dirtyMask0 |= FLD_MASK0_VPPOWERTECHNOLOGY;
				this.vpPowerTechnology = value;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Supplies the fixed element name; the overload below does the writing.
			this.WriteXml(w, "biosVfProcessorEnergyConfiguration", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Nothing is written when Dirty is asked for and nothing has changed.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			// Under Dirty each attribute needs its own mask bit; under any other option it is
			// always written.
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & (1u << 0)) != 0)
				w.WriteAttributeString("dn", this.dn);
			// These three read-only attributes appear only with Default, so Dirty output never
			// carries them.
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & (1u << 1)) != 0)
				w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & (1u << 2)) != 0)
				w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
			// Both writable settings follow the same rule: always written outside Dirty, and only
			// when their own bit is set under Dirty.
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & FLD_MASK0_VPENERGYPERFORMANCE) != 0)
				w.WriteAttributeString("vpEnergyPerformance", this.vpEnergyPerformance);
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & FLD_MASK0_VPPOWERTECHNOLOGY) != 0)
				w.WriteAttributeString("vpPowerTechnology", this.vpPowerTechnology);

			// All extra properties share bit 3 and are written together, with names passed back
			// through FirstCharLower.
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & (1u << 3)) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
				}
			}
			
            // Children are written before the closing tag so they nest inside this element.
            base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop, because once the reader sits on an attribute,
			// IsEmptyElement reports false.
			bool _isEmpty = r.IsEmptyElement;

			base.SetHandle(handle);

			// Each attribute is handled on its own; a failure on one does not stop the rest.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "propAcl":
							// Throws on text that is not a valid unsigned 64-bit number. The catch
							// then keeps the raw value in xtraProperty, e.g. propAcl="-1" becomes
							// key PropAcl.
							this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
						case "supportedByDefault":
							this.supportedByDefault = r.Value;
							break;
						case "vpEnergyPerformance":
							this.vpEnergyPerformance = r.Value;
							break;
						case "vpPowerTechnology":
							this.vpPowerTechnology = r.Value;
							break;

						// Unrecognized attributes go to xtraProperty under a FirstCharUpper key,
						// so WriteXml can emit them again.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			// A self-closing element ends here, with no child nodes or end tag to read.
			if (_isEmpty) return;
			
			// Stops at the first EndElement. This is the element's own close only if each child's
			// LoadFromXml has read through its own end tag.
			while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;

				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// Text and other non-element nodes are skipped. Each nested element becomes a
					// child chosen by its name and is loaded with the same handle.
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(ucsBase);
					ucsBase.LoadFromXml(r, handle);
				}
            }
        }

		public static string MakeRn()
		{
			// The fixed relative name, matching the one given in Meta.
			return "Processor-Energy-Configuration";
		}
	}
}
