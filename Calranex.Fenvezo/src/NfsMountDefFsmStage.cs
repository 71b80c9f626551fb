/*
 * Holds one stage record (name, order, retry count, stage status, description and timestamp) that
 * is filled from XML attributes and written back as XML. Property metadata for the class is built
 * once in the static constructor. LoadFromXml copies known attributes into private fields and puts
 * unknown or unparsable ones in xtraProperty. It also builds child objects through ClassFactory
 * and has each one load itself from the same reader. WriteXml emits the attributes under the
 * element name nfsMountDefFsmStage and then writes the children through childWriteXml. The private
 * fields are assigned only in LoadFromXml; the properties just return them.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class NfsMountDefFsmStage : FenvezoManagedObject
	{
		public const string LAST_UPDATE_TIME_ = "";
		/// <summary>
		/// The NAME_ constants are the same five strings that NameMeta lists as the allowed values
		/// of Name.
		/// </summary>
		public const string NAME_REPORT_NFS_MOUNT_SUSPEND_BEGIN = "ReportNfsMountSuspendBegin";
		public const string NAME_REPORT_NFS_MOUNT_SUSPEND_FAIL = "ReportNfsMountSuspendFail";
		public const string NAME_REPORT_NFS_MOUNT_SUSPEND_REPORT = "ReportNfsMountSuspendReport";
		public const string NAME_REPORT_NFS_MOUNT_SUSPEND_SUCCESS = "ReportNfsMountSuspendSuccess";
		public const string NAME_NOP = "nop";
		/// <summary>
		/// The STAGE_STATUS_ constants are the same seven strings that StageStatusMeta lists as the
		/// allowed values of StageStatus.
		/// </summary>
		public const string STAGE_STATUS_FAIL = "fail";
		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
		public const string STAGE_STATUS_NOP = "nop";
		public const string STAGE_STATUS_PENDING = "pending";
		public const string STAGE_STATUS_SKIP = "skip";
		public const string STAGE_STATUS_SUCCESS = "success";
		public const string STAGE_STATUS_THROTTLED = "throttled";
		/// <summary>
		/// Hides the base constant of the same name; MarkDirty copies this value into dirtyMask0.
		/// </summary>
		new private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// These metadata fields are static and readonly, so they are assigned once, in the static
		/// constructor, and shared by every instance.
		/// </summary>
		new public static readonly UcsPropertyMeta DescrMeta;

		new public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta LastUpdateTimeMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta OrderMeta;

		public static readonly UcsPropertyMeta RetryMeta;

		new public static readonly UcsPropertyMeta RnMeta;

		new public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StageStatusMeta;

		new public static readonly UcsPropertyMeta StatusMeta;

		new public static readonly UcsMoMeta Meta;

		/// <summary>
		/// These fields are read-only from outside and are assigned only by LoadFromXml.
		/// </summary>
		private string childAction;

		private string descr;

		private string lastUpdateTime;

		private string name;

		private ushort order;

		private byte retry;

		private string sacl;

		private string stageStatus;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Assigns the mask outright rather than OR-ing into dirtyMask0, so any bits set earlier
		/// are replaced.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		new public string Descr
		{
			get
			{
				return descr;
			}
		}

		public string LastUpdateTime
		{
			get
			{
				return lastUpdateTime;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public ushort Order
		{
			get
			{
				return order;
			}
		}

		public byte Retry
		{
			get
			{
				return retry;
			}
		}

		new public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public string StageStatus
		{
			get
			{
				return stageStatus;
			}
		}

		/// <summary>
		/// The cast means an object that is not a UcsBase throws InvalidCastException instead of
		/// being added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Supplies the element name used for this type and keeps the caller's option.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "nfsMountDefFsmStage", option);
		}

		/// <summary>
		/// With WriteXmlOption.Dirty, an object that is not dirty writes nothing at all, not even
		/// its element. Every attribute is gated on WriteXmlOption.All, so any other option writes
		/// only the start element, the children and the end element.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("order", XmlConvert.ToString(order));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("retry", XmlConvert.ToString(retry));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stageStatus", stageStatus);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written after all attributes and before WriteEndElement, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				string name = r.Name;
				// Any exception from a conversion lands in the catch. For example, order="70000"
				// overflows ushort in XmlConvert.ToUInt16; the raw text is then stored in
				// xtraProperty under "Order" and the order field keeps its old value.
				try
				{
					switch (name)
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lastUpdateTime":
						lastUpdateTime = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "order":
						order = XmlConvert.ToUInt16(r.Value);
						break;
					case "retry":
						retry = XmlConvert.ToByte(r.Value);
						break;
					case "rn":
						rn = r.Value;
						break;
					case "sacl":
						sacl = r.Value;
						break;
					case "stageStatus":
						stageStatus = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Attributes this class does not know are kept with their name's first
						// letter upper-cased, so "foo" is stored under "Foo".
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// Reads child nodes until this element's end tag. Each child's LoadFromXml consumes
			// through its own end tag, so the next EndElement seen here belongs to this element.
			if (!isEmptyElement)
			{
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement)
					{
						break;
					}
					if (r.NodeType == XmlNodeType.Element)
					{
						// The element's local name selects the type to create. The child joins the
						// list before it loads, and it gets the same handle.
						UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
						child.Add(ucsBase);
						ucsBase.LoadFromXml(r, handle);
					}
				}
			}
		}

		/// <summary>
		/// Builds the relative name from the stage name, for example MakeRn("nop") returns
		/// "stage-nop", which matches the "stage-[Name]" pattern in Meta.
		/// </summary>
		public static string MakeRn(string name)
		{
			return $"stage-{name}";
		}

		static NfsMountDefFsmStage()
		{
			// Descr is limited by the pattern to at most 256 characters drawn from letters,
			// digits, space and the listed punctuation.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[1]
			{
				"0-4294967295"
			});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			// LastUpdateTime must be four digits, dash, two digits, dash, two digits, "T", then
			// hh:mm:ss with an optional dot and three digits.
			LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[1]
			{
				""
			}, new string[1]
			{
				"0-4294967295"
			});
			// Name is restricted to the five listed values, the same strings as the NAME_
			// constants.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[5]
			{
				"ReportNfsMountSuspendBegin",
				"ReportNfsMountSuspendFail",
				"ReportNfsMountSuspendReport",
				"ReportNfsMountSuspendSuccess",
				"nop"
			}, new string[1]
			{
				"0-4294967295"
			});
			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			// Sacl is the one property tagged Version302a; its pattern allows up to five
			// comma-separated tokens from none, del, mod, addchild and cascade, for example
			// "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[1]
			{
				"0-4294967295"
			});
			StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[7]
			{
				"fail",
				"inProgress",
				"nop",
				"pending",
				"skip",
				"success",
				"throttled"
			}, new string[1]
			{
				"0-4294967295"
			});
			// Status accepts up to four comma-separated tokens from removed, created, modified and
			// deleted, for example "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[1]
			{
				"0-4294967295"
			});
			// Lists ten property metas and uses "stage-[Name]" as the naming pattern; childAction
			// is written to XML but has no entry here.
			Meta = new UcsMoMeta("NfsMountDefFsmStage", "nfsMountDefFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[0], new string[1]
			{
				""
			}, new UcsPropertyMeta[10]
			{
				DescrMeta,
				DnMeta,
				LastUpdateTimeMeta,
				NameMeta,
				OrderMeta,
				RetryMeta,
				RnMeta,
				SaclMeta,
				StageStatusMeta,
				StatusMeta
			});
			AccessPrivilege = new string[1]
			{
				""
			};
		}
	}
}
