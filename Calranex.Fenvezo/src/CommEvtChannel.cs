/*
 * Represents an event-channel settings object: it holds its properties in fields, tracks which
 * writable ones were set through the dirty mask, and writes itself as a commEvtChannel XML
 * element. It reads itself back from such an element. Each public or protected setter ORs a
 * per-property bit into dirtyMask0, and WriteXml with DirtyOnly uses those bits to choose which
 * attributes to emit. LoadFromXml assigns fields directly and builds nested children through
 * ClassFactory. The static constructor builds the property metadata, with allowed values and
 * patterns, and the class metadata that lists them.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class CommEvtChannel : FenvezoManagedObject
	{
		public const string CHANNEL_STATE_FULLSSL = "fullssl";
		public const string CHANNEL_STATE_NOENCSSL = "noencssl";
		public const string CHANNEL_STATE_PLAIN = "plain";
		public const string INT_ID_NONE = "none";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// Each settable property of this class owns one distinct bit, which its setter ORs into
		/// dirtyMask0; the DN, RN, status and extra-property bits come from the base class.
		/// </summary>
		private const uint FLD_MASK0_CHANNELSTATE = 0x10u;
		private const uint FLD_MASK0_CHILDACTION = 0x20u;
		private const uint FLD_MASK0_DESCR = 0x40u;
		private const uint FLD_MASK0_NAME = 0x80u;
		private const uint FLD_MASK0_POLICYOWNER = 0x100u;
		/// <summary>
		/// Union of every property bit, inherited ones included; MarkDirty assigns it so a
		/// DirtyOnly write emits every masked attribute.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_DN|FLD_MASK0_RN|FLD_MASK0_STATUS|FLD_MASK0_XTRAPROPERTY|FLD_MASK0_CHANNELSTATE|FLD_MASK0_CHILDACTION|FLD_MASK0_DESCR|FLD_MASK0_NAME|FLD_MASK0_POLICYOWNER;

		public static readonly UcsPropertyMeta ChannelStateMeta;
		public static readonly UcsPropertyMeta DescrMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta PolicyLevelMeta;
		public static readonly UcsPropertyMeta PolicyOwnerMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		#region Property Fields
		private string channelState;
		private string childAction;
		private string descr;
		/// <summary>
		/// intId, policyLevel and sacl have no setter and no mask bit, so they change only through
		/// LoadFromXml and are written only when the option is All.
		/// </summary>
		private string intId;
		private string name;
		private uint policyLevel;
		private string policyOwner;
		private string sacl;
		#endregion

		public static string[] AccessPrivilege;

		#region Constructors
		public CommEvtChannel() {}
		#endregion

		#region Properties
		public string ChannelState
		{
			get
			{
				return this.channelState;
			}

			set
			{
				// The value is stored as given; nothing here checks it against the allowed values
				// listed in ChannelStateMeta.
				dirtyMask0 |= FLD_MASK0_CHANNELSTATE;
				this.channelState = value;
			}
		}

		/// <summary>
		/// 'ChildAction' is a meta data property used for specifying the side-effect of a MO.
		///	For e.g. create/delete a child upon a config operation on parent MO
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		public string Descr
		{
			get
			{
				return this.descr;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}

		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Assigns rather than ORs, so every masked bit is set at once; intId, policyLevel and sacl
		/// still stay out of DirtyOnly output because they have no bit.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) { this.child.Add((UcsBase)mo); }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "commEvtChannel", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With DirtyOnly and nothing dirty, no element is written at all, not even an empty
			// one.
			if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHANNELSTATE) != 0)
				w.WriteAttributeString("channelState", this.channelState);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", this.descr);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN) != 0)
				w.WriteAttributeString("dn", this.dn);
			// Any option other than All, DirtyOnly included, skips intId, policyLevel and sacl,
			// while the masked attributes are written for every option except DirtyOnly.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("intId", this.intId);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
				w.WriteAttributeString("policyOwner", this.policyOwner);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN) != 0)
				w.WriteAttributeString("rn", this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", this.sacl);
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
				w.WriteAttributeString("status", this.status);
			// Extra attributes are renamed with FirstCharLower to mirror the FirstCharUpper that
			// LoadFromXml applies when storing them.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
				foreach (var keyValuePair in xtraProperty)
					w.WriteAttributeString(CoreUtils.FirstCharLower(keyValuePair.Key), keyValuePair.Value);
			// Children are written inside this element, before it is closed.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement is only meaningful
			// while the reader is on the element node.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// If a value fails to convert, for example a policyLevel of "abc" or "-1" rejected
				// by XmlConvert.ToUInt32, the raw string is kept in xtraProperty instead of being
				// lost.
				try {
					switch (r.Name)
					{
						case "channelState":
							// Fields are assigned directly, bypassing the setters, so loaded
							// values set no dirty bits and a later DirtyOnly write omits them.
							this.channelState = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "intId":
							this.intId = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "policyLevel":
							this.policyLevel = XmlConvert.ToUInt32(r.Value);
							break;
						case "policyOwner":
							this.policyOwner = r.Value;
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
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty element has no children, so there is nothing more to read.
			if (empty) return;
			// Relies on each child's LoadFromXml consuming its own content, so the next EndElement
			// seen here is this element's closing tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child type is chosen from the element name, and the child is added to the
				// list before its own attributes and children are loaded.
				UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
				this.child.Add(ucsBase);
				ucsBase.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// The fixed rn matches the one given to Meta.
		/// </summary>
		public static string MakeRn()
		{
			return "svc-evt-channel";
		}
		#endregion
		static CommEvtChannel()
		{
			// channelState accepts only the three listed values; no pattern is given.
			ChannelStateMeta = new UcsPropertyMeta("ChannelState", "channelState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { CHANNEL_STATE_FULLSSL, CHANNEL_STATE_NOENCSSL, CHANNEL_STATE_PLAIN }, new[] { "0-4294967295" });
			// descr allows up to 256 characters from letters, digits, space and the listed
			// punctuation; name below allows up to 16 characters from letters, digits, '-', '.',
			// ':' and '_'.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new[] { "0-4294967295" });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[0], new[] { "0-4294967295" });
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new[] { "0-4294967295" });
			PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });
			PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[0], new[] { "0-4294967295" });
			// sacl matches up to five comma-separated tokens from none, del, mod, addchild and
			// cascade, for example "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" });

			// Binds the class to the element name commEvtChannel and the rn svc-evt-channel, and
			// lists the nine property metas; its privileges match AccessPrivilege below.
			Meta = new UcsMoMeta("CommEvtChannel", "commEvtChannel", "svc-evt-channel", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingProperty, new string[] { }, new[] { "aaa", "admin" }, new[] { ChannelStateMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
			AccessPrivilege = new[] {"aaa", "admin"};
		}
	}
}
