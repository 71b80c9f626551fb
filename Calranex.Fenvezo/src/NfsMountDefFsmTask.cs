/*
 * Holds one task record (item, completion state, flags and sequence id) that is read from and
 * written to XML in the same way as the stage record. LoadFromXml copies known attributes into
 * fields, keeps unknown or unparsable ones in xtraProperty, and recursively loads child elements
 * created by ClassFactory. WriteXml emits the attributes under nfsMountDefFsmTask and then its
 * children, and the static constructor builds the shared metadata.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class NfsMountDefFsmTask : FenvezoManagedObject
	{
		/// <summary>
		/// The COMPLETION_ and ITEM_ constants are the same strings that CompletionMeta and
		/// ItemMeta list as allowed values.
		/// </summary>
		public const string COMPLETION_CANCELLED = "cancelled";
		public const string COMPLETION_COMPLETED = "completed";
		public const string COMPLETION_PROCESSING = "processing";
		public const string COMPLETION_SCHEDULED = "scheduled";
		public const string ITEM_REPORT_NFS_MOUNT_SUSPEND = "ReportNfsMountSuspend";
		public const string ITEM_NOP = "nop";
		/// <summary>
		/// Hides the base constant; MarkDirty writes this value into dirtyMask0.
		/// </summary>
		new private const uint FLD_MASK0 = 15u;

		public static readonly UcsPropertyMeta CompletionMeta;

		new public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta FlagsMeta;

		public static readonly UcsPropertyMeta ItemMeta;

		new public static readonly UcsPropertyMeta RnMeta;

		new public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta SeqIdMeta;

		new public static readonly UcsPropertyMeta StatusMeta;

		new public static readonly UcsMoMeta Meta;

		private string childAction;

		private string completion;

		private string flags;

		private string item;

		private string sacl;

		private uint seqId;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Replaces dirtyMask0 rather than adding bits to it.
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

		public string Completion
		{
			get
			{
				return completion;
			}
		}

		public string Flags
		{
			get
			{
				return flags;
			}
		}

		public string Item
		{
			get
			{
				return item;
			}
		}

		new public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public uint SeqId
		{
			get
			{
				return seqId;
			}
		}

		/// <summary>
		/// Throws InvalidCastException if the object is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "nfsMountDefFsmTask", option);
		}

		/// <summary>
		/// A clean object under WriteXmlOption.Dirty writes nothing. Attributes appear only with
		/// WriteXmlOption.All; other options still write the element and its children.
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
				w.WriteAttributeString("completion", completion);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("flags", flags);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("item", item);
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
				w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before walking the attributes, since the reader on an attribute node no
			// longer reports the element's emptiness.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				string name = r.Name;
				// A failed conversion, such as seqId="-1" or one too large for uint in
				// XmlConvert.ToUInt32, stores the raw text in xtraProperty under "SeqId" and
				// leaves seqId unchanged.
				try
				{
					switch (name)
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "completion":
						completion = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "flags":
						flags = r.Value;
						break;
					case "item":
						item = r.Value;
						break;
					case "rn":
						rn = r.Value;
						break;
					case "sacl":
						sacl = r.Value;
						break;
					case "seqId":
						seqId = XmlConvert.ToUInt32(r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (!isEmptyElement)
			{
				// Stops at this element's end tag; each child created here reads through its own
				// end tag before control returns.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement)
					{
						break;
					}
					if (r.NodeType == XmlNodeType.Element)
					{
						UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
						child.Add(ucsBase);
						ucsBase.LoadFromXml(r, handle);
					}
				}
			}
		}

		/// <summary>
		/// For example MakeRn("ReportNfsMountSuspend") returns "task-ReportNfsMountSuspend",
		/// matching the "task-[Item]" pattern in Meta.
		/// </summary>
		public static string MakeRn(string item)
		{
			return $"task-{item}";
		}

		static NfsMountDefFsmTask()
		{
			CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[4]
			{
				"cancelled",
				"completed",
				"processing",
				"scheduled"
			}, new string[1]
			{
				"0-4294967295"
			});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			// Flags may be empty or exactly "defaultValue", since the pattern allows that word
			// zero or one time.
			FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(defaultValue){0,1}", new string[0], new string[1]
			{
				"0-4294967295"
			});
			ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[2]
			{
				"ReportNfsMountSuspend",
				"nop"
			}, new string[1]
			{
				"0-4294967295"
			});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			// Tagged Version302a while the other properties are Version211a; allows up to five
			// comma-separated tokens such as "mod,cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[1]
			{
				"0-4294967295"
			});
			SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[1]
			{
				"0-4294967295"
			});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[1]
			{
				"0-4294967295"
			});
			// Lists eight property metas and names instances by "task-[Item]"; childAction is
			// serialized but has no meta here.
			Meta = new UcsMoMeta("NfsMountDefFsmTask", "nfsMountDefFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[0], new string[1]
			{
				""
			}, new UcsPropertyMeta[8]
			{
				CompletionMeta,
				DnMeta,
				FlagsMeta,
				ItemMeta,
				RnMeta,
				SaclMeta,
				SeqIdMeta,
				StatusMeta
			});
			AccessPrivilege = new string[1]
			{
				""
			};
		}
	}
}
