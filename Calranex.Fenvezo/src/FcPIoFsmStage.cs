/*
 * Holds one read-only stage object whose fields (stage name, order, retry count, stage status and
 * related text) are filled only from XML. LoadFromXml copies each known attribute into its field
 * and keeps unknown or unparsable ones in xtraProperty. It then builds nested children through
 * ClassFactory until the element closes. WriteXml does the reverse and picks attributes by
 * WriteXmlOption, writing nothing for an unchanged object in Dirty mode. The static metadata
 * describes each property's pattern, allowed values and access level for the framework.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class FcPIoFsmStage : FenvezoManagedObject
	{
		public override void MarkDirty()
		{
			// Sets dirtyMask0 to every flag bit in FLD_MASK0 at once, rather than one bit per
			// changed property.
			dirtyMask0 = FLD_MASK0;
		}
		public FcPIoFsmStage()
		{
		}

		/// <summary>
		/// 15u is binary 1111, so the mask covers four flag bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private string childAction;

    	private string descr;

    	private string lastUpdateTime;

    	private string name;

    	private ushort order;

    	private byte retry;

    	private string sacl;

    	private string stageStatus;

    	/// <summary>
    	/// Read-only description of at most 256 characters, drawn from letters, digits, space and
    	/// the listed punctuation; no length bounds are given, only the pattern.
    	/// </summary>
    	public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Dn is bounded by the length arguments 0 and 256 instead of a pattern.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Pattern requires digits in the shape dddd-dd-ddTdd:dd:dd, with an optional dot and three
		/// digits after the seconds.
		/// </summary>
		public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});

		public const string LAST_UPDATE_TIME_ = "";

		/// <summary>
		/// Name is the only Implicit property; its allowed values are the same nine strings as the
		/// NAME_ constants below, and it feeds the rn through MakeRn.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"InCompatSfpPresenceBegin", "InCompatSfpPresenceFail", "InCompatSfpPresenceShutdown", "InCompatSfpPresenceSuccess", "InCompatSfpReplacedBegin", "InCompatSfpReplacedEnablePort", "InCompatSfpReplacedFail", "InCompatSfpReplacedSuccess", "nop"}, new string[] {"0-4294967295"});

		public const string NAME_IN_COMPAT_SFP_PRESENCE_BEGIN = "InCompatSfpPresenceBegin";

		public const string NAME_IN_COMPAT_SFP_PRESENCE_FAIL = "InCompatSfpPresenceFail";

		public const string NAME_IN_COMPAT_SFP_PRESENCE_SHUTDOWN = "InCompatSfpPresenceShutdown";

		public const string NAME_IN_COMPAT_SFP_PRESENCE_SUCCESS = "InCompatSfpPresenceSuccess";

		public const string NAME_IN_COMPAT_SFP_REPLACED_BEGIN = "InCompatSfpReplacedBegin";

		public const string NAME_IN_COMPAT_SFP_REPLACED_ENABLE_PORT = "InCompatSfpReplacedEnablePort";

		public const string NAME_IN_COMPAT_SFP_REPLACED_FAIL = "InCompatSfpReplacedFail";

		public const string NAME_IN_COMPAT_SFP_REPLACED_SUCCESS = "InCompatSfpReplacedSuccess";

		public const string NAME_NOP = "nop";

		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Sacl carries Version302a while every other property here carries Version211a; its
		/// pattern allows up to five comma-joined words from none, del, mod, addchild and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The seven allowed values match the STAGE_STATUS_ constants one for one.
		/// </summary>
		public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});

		public const string STAGE_STATUS_FAIL = "fail";

		public const string STAGE_STATUS_IN_PROGRESS = "inProgress";

		public const string STAGE_STATUS_NOP = "nop";

		public const string STAGE_STATUS_PENDING = "pending";

		public const string STAGE_STATUS_SKIP = "skip";

		public const string STAGE_STATUS_SUCCESS = "success";

		public const string STAGE_STATUS_THROTTLED = "throttled";

		/// <summary>
		/// Status is the only ReadWrite property; it has no field in this class, and its pattern
		/// allows up to four comma-joined words from removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the class name, XML tag, rn template "stage-[Name]" and the ten property metas
		/// together; childAction has no entry here.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FcPIoFsmStage", "fcPIoFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string Descr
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

		public string Sacl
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

		public static string[] AccessPrivilege = new string[] {""};

		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
		{
			// Defaults the element name to the XML tag that Meta declares.
			WriteXml(w, "fcPIoFsmStage", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
		{
			// A clean object in Dirty mode writes no element at all, so its children are skipped
			// too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are emitted only under All; Dirty also writes dn, rn and the writable
			// status, so the element names its object and carries its change.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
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
				// XmlConvert writes culture-invariant digits, which XmlConvert.ToUInt16 in
				// LoadFromXml reads back.
				w.WriteAttributeString("order", XmlConvert.ToString(order));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("retry", XmlConvert.ToString(retry));
			}
			if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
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
			if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element after all attributes, with the same option
			// passed down.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to attributes, because once the reader sits on an attribute
			// IsEmptyElement returns false.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored first so that children loaded below get the same handle.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					string attributeName = r.Name;
					if (attributeName == "childAction")
					{
						childAction = r.Value;
					}
					else
					{
						if (attributeName == "descr")
						{
							descr = r.Value;
						}
						else
						{
							if (attributeName == "dn")
							{
								dn = r.Value;
							}
							else
							{
								if (attributeName == "lastUpdateTime")
								{
									lastUpdateTime = r.Value;
								}
								else
								{
									if (attributeName == "name")
									{
										name = r.Value;
									}
									else
									{
										if (attributeName == "order")
										{
											// A value outside 0 to 65535, such as "70000", makes
											// ToUInt16 throw; the catch then stores the raw text
											// in xtraProperty and order keeps its earlier value.
											order = XmlConvert.ToUInt16(r.Value);
										}
										else
										{
											if (attributeName == "retry")
											{
												// Same as order, but with the byte range 0 to 255,
												// so "300" lands in xtraProperty.
												retry = XmlConvert.ToByte(r.Value);
											}
											else
											{
												if (attributeName == "rn")
												{
													rn = r.Value;
												}
												else
												{
													if (attributeName == "sacl")
													{
														sacl = r.Value;
													}
													else
													{
														if (attributeName == "stageStatus")
														{
															stageStatus = r.Value;
														}
														else
														{
															if (attributeName == "status")
															{
																status = r.Value;
															}
															else
															{
																// Unrecognised attributes are kept rather than
																// dropped, keyed by CoreUtils.FirstCharUpper of
																// their name.
																xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				catch
				{
					// Any parse failure in the branches above ends here, so a bad number never
					// stops the remaining attributes from loading.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag, so reading further would consume the
			// next sibling.
			if (isEmpty)
			{
				return;
			}
			// The first EndElement seen ends the load; nested end tags are never met here as long
			// as each child's LoadFromXml reads through its own end tag, as this method does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// Only element nodes are handled, so text and comments are skipped; the tag
					// name picks the class, and the child is added before its own attributes load.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}

		static public string MakeRn(string name)
		{
			// For example, the name "nop" gives "stage-nop", which matches Meta's rn template.
			return string.Format("stage-{0}", name);
		}
	}
}
