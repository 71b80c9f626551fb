/*
 * Holds a processor C-state value as a managed object that round-trips through XML. Static
 * descriptors list its properties, their access types and allowed values. Writable properties set
 * bits in the inherited dirtyMask0, so WriteXml with the Dirty option emits only changed
 * attributes. LoadFromXml fills fields straight from attributes, keeps unknown or unparsable ones
 * in xtraProperty, then builds child objects through ClassFactory. WriteXml reverses this: it
 * writes the known attributes, then xtraProperty, then the children.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	[Serializable]
	public class BiosVfProcessorCState : FenvezoManagedObject
	{
		/// <summary>
		/// Meta gets its own array literal with the same entries, so editing this array does not
		/// change Meta's privilege list.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
		public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy", };
		/// <summary>
		/// These are the only allowed values listed in SupportedByDefaultMeta for the read-only
		/// SupportedByDefault.
		/// </summary>
		public const string SUPPORTED_BY_DEFAULT_NO = "no";
		public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		/// <summary>
		/// Allowed values for VpProcessorCState as listed in VpProcessorCStateMeta; the setter
		/// itself does not check them.
		/// </summary>
		public const string VP_PROCESSOR_CSTATE_DISABLED = "disabled";
		public const string VP_PROCESSOR_CSTATE_ENABLED = "enabled";
		public const string VP_PROCESSOR_CSTATE_PLATFORM_DEFAULT = "platform-default";
		public const string VP_PROCESSOR_CSTATE_PLATFORM_RECOMMENDED = "platform-recommended";

		/// <summary>
		/// WriteXml uses bits 0 to 3 for dn, rn, status and the extra properties, so this class
		/// adds bit 4 for childAction and bit 5 for vpProcessorCState.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1u << 4;
		private const uint FLD_MASK0_VPPROCESSORCSTATE = 1u << 5;

		/// <summary>
		/// All six bits, 0x3F; MarkDirty assigns it so that a Dirty write emits every mask-gated
		/// attribute.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_CHILDACTION | FLD_MASK0_VPPROCESSORCSTATE;

		/// <summary>
		/// Each descriptor pairs a property with its XML attribute name, type, version constant and
		/// access type; Sacl and Status also carry a regex, and the last two carry allowed-value
		/// lists.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts up to five comma-separated items from none, del, mod, addchild and cascade, e.g.
		/// "del,mod".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta VpProcessorCStateMeta = new UcsPropertyMeta("VpProcessorCState", "vpProcessorCState", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_PROCESSOR_CSTATE_DISABLED, VP_PROCESSOR_CSTATE_ENABLED, VP_PROCESSOR_CSTATE_PLATFORM_DEFAULT, VP_PROCESSOR_CSTATE_PLATFORM_RECOMMENDED}, new string[] {"0-4294967295"});

		/// <summary>Managed Object meta.</summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfProcessorCState", "biosVfProcessorCState", "Processor-C-State", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] {DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorCStateMeta});

		/// <summary>
		/// Only LoadFromXml or the ChildAction setter fills these fields; dn, rn and status come
		/// from the base class.
		/// </summary>
		private string childAction;
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpProcessorCState;

		public override void MarkDirty()
		{
			// Replaces the mask rather than OR-ing into it, so every tracked attribute counts as
			// changed.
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
				// Setting bit 4 makes a Dirty WriteXml include childAction; LoadFromXml skips this
				// by assigning the field directly.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		/// <summary>
		/// Read-only here; only LoadFromXml assigns propAcl.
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

		public string VpProcessorCState
		{
			get
			{
				return this.vpProcessorCState;
			}
			set
			{
				// Example: from a zero mask, setting "enabled" leaves 0x20, so among the
				// mask-gated attributes a Dirty write emits only vpProcessorCState.
				this.dirtyMask0 |= FLD_MASK0_VPPROCESSORCSTATE;
				this.vpProcessorCState = value;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Fixes the element name; the overload below does the writing.
			this.WriteXml(w, "biosVfProcessorCState", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// With Dirty and nothing changed, no element is written at all, not even an empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & (1u << 0)) != 0)
				w.WriteAttributeString("dn", this.dn);
			// The read-only propAcl, sacl and supportedByDefault are written only with Default,
			// never with Dirty or any other option.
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
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & FLD_MASK0_VPPROCESSORCSTATE) != 0)
				w.WriteAttributeString("vpProcessorCState", this.vpProcessorCState);

			// Bit 3 gates all extra properties as one group; keys stored through FirstCharUpper on
			// load are written back through FirstCharLower.
			if (option != WriteXmlOption.Dirty || (base.dirtyMask0 & (1u << 3)) != 0)
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
				}
			}
			
            // Children go inside this element, before its end tag.
            base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Read before moving onto attributes, because XmlReader.IsEmptyElement reports false
			// on an attribute node.
			bool _isEmpty = r.IsEmptyElement;

			base.SetHandle(handle);

			// Fields are assigned directly, so loading leaves dirtyMask0 untouched.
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
							// A non-numeric or out-of-range value throws here. The catch then
							// keeps it in xtraProperty, e.g. propAcl="x" becomes key PropAcl.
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
						case "vpProcessorCState":
							this.vpProcessorCState = r.Value;
							break;

						// Unknown attributes are kept so that WriteXml can emit them again.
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
			
			// A self-closing element has no children and no end tag to read.
			if (_isEmpty) return;
			
			// Relies on each child's LoadFromXml reading through its own end tag, so the next
			// EndElement reached here closes this element.
			while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;

				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The child is added before it loads and receives the same handle.
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(ucsBase);
					ucsBase.LoadFromXml(r, handle);
				}
            }
        }

		public static string MakeRn()
		{
			// The same fixed relative name that Meta carries.
			return "Processor-C-State";
		}
	}
}
