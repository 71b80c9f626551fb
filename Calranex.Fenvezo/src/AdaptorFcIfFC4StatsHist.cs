/*
 * Holds one read-only record of string-valued counters (control, input and output requests and
 * megabytes, each with delta, average, maximum and minimum variants), plus two yes/no flags, a
 * collection timestamp and naming data, as a managed object that moves to and from XML.
 * LoadFromXml is the only code here that fills the private fields. It copies each known attribute,
 * keeps unknown or unparseable ones as extra properties, and builds child objects from nested
 * elements. The static UcsPropertyMeta fields describe each attribute's wire name, type, access
 * and allowed values, and Meta groups them under the naming pattern [Id], which MakeRn reproduces.
 * WriteXml writes the same attribute names back in Blank mode, then hands nested children to the
 * inherited childWriteXml.
 */
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
	public class AdaptorFcIfFC4StatsHist : FenvezoManagedObject
	{
		/// <summary>
		/// Each counter property lists exactly one non-numeric value, and every one of these
		/// constants is the same string "NA". Comparing a counter against any of them gives the
		/// same result.
		/// </summary>
		public const string CONTROL_REQUESTS_NA = "NA";
		public const string CONTROL_REQUESTS_DELTA_NA = "NA";
		public const string CONTROL_REQUESTS_DELTA_AVG_NA = "NA";
		public const string CONTROL_REQUESTS_DELTA_MAX_NA = "NA";
		public const string CONTROL_REQUESTS_DELTA_MIN_NA = "NA";
		public const string INPUT_MEGABYTES_NA = "NA";
		public const string INPUT_MEGABYTES_DELTA_NA = "NA";
		public const string INPUT_MEGABYTES_DELTA_AVG_NA = "NA";
		public const string INPUT_MEGABYTES_DELTA_MAX_NA = "NA";
		public const string INPUT_MEGABYTES_DELTA_MIN_NA = "NA";
		public const string INPUT_REQUESTS_NA = "NA";
		public const string INPUT_REQUESTS_DELTA_NA = "NA";
		public const string INPUT_REQUESTS_DELTA_AVG_NA = "NA";
		public const string INPUT_REQUESTS_DELTA_MAX_NA = "NA";
		public const string INPUT_REQUESTS_DELTA_MIN_NA = "NA";
		/// <summary>
		/// These constants match the four entries in MostRecentMeta and SuspectMeta. Because both
		/// "true" and "yes" (and both "false" and "no") are allowed, a caller testing for a true
		/// value has to accept two spellings.
		/// </summary>
		public const string MOST_RECENT_FALSE = "false";
		public const string MOST_RECENT_NO = "no";
		public const string MOST_RECENT_TRUE = "true";
		public const string MOST_RECENT_YES = "yes";
		public const string OUTPUT_MEGABYTES_NA = "NA";
		public const string OUTPUT_MEGABYTES_DELTA_NA = "NA";
		public const string OUTPUT_MEGABYTES_DELTA_AVG_NA = "NA";
		public const string OUTPUT_MEGABYTES_DELTA_MAX_NA = "NA";
		public const string OUTPUT_MEGABYTES_DELTA_MIN_NA = "NA";
		public const string OUTPUT_REQUESTS_NA = "NA";
		public const string OUTPUT_REQUESTS_DELTA_NA = "NA";
		public const string OUTPUT_REQUESTS_DELTA_AVG_NA = "NA";
		public const string OUTPUT_REQUESTS_DELTA_MAX_NA = "NA";
		public const string OUTPUT_REQUESTS_DELTA_MIN_NA = "NA";
		public const string SUSPECT_FALSE = "false";
		public const string SUSPECT_NO = "no";
		public const string SUSPECT_TRUE = "true";
		public const string SUSPECT_YES = "yes";
		/// <summary>
		/// Holds the same single privilege string that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"read-only"
		};
		/// <summary>
		/// 15 is binary 1111, the value MarkDirty stores into dirtyMask0. Keep the two in step if
		/// either one changes.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Every counter meta has this shape: string type, read-only, no bounds or pattern, the
		/// single literal "NA" as its allowed value, and the range 0 to 18446744073709551615, which
		/// is ulong.MaxValue. A value is therefore either NA or a decimal count up to that limit.
		/// Nothing in this class parses it to a number.
		/// </summary>
		public static readonly UcsPropertyMeta ControlRequestsMeta = new UcsPropertyMeta("ControlRequests", "controlRequests", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta ControlRequestsDeltaMeta = new UcsPropertyMeta("ControlRequestsDelta", "controlRequestsDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta ControlRequestsDeltaAvgMeta = new UcsPropertyMeta("ControlRequestsDeltaAvg", "controlRequestsDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta ControlRequestsDeltaMaxMeta = new UcsPropertyMeta("ControlRequestsDeltaMax", "controlRequestsDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta ControlRequestsDeltaMinMeta = new UcsPropertyMeta("ControlRequestsDeltaMin", "controlRequestsDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		/// <summary>
		/// DnMeta and RnMeta are the only metas here that pass the non-null bounds 0 and 256. The
		/// dn and rn fields they describe are not declared in this class, so they come from a base
		/// class.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// IdMeta is the only meta with Naming access and the only ulong-typed one. Its value fills
		/// the "[Id]" pattern in Meta and is what MakeRn formats.
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly UcsPropertyMeta InputMegabytesMeta = new UcsPropertyMeta("InputMegabytes", "inputMegabytes", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputMegabytesDeltaMeta = new UcsPropertyMeta("InputMegabytesDelta", "inputMegabytesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputMegabytesDeltaAvgMeta = new UcsPropertyMeta("InputMegabytesDeltaAvg", "inputMegabytesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputMegabytesDeltaMaxMeta = new UcsPropertyMeta("InputMegabytesDeltaMax", "inputMegabytesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputMegabytesDeltaMinMeta = new UcsPropertyMeta("InputMegabytesDeltaMin", "inputMegabytesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputRequestsMeta = new UcsPropertyMeta("InputRequests", "inputRequests", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputRequestsDeltaMeta = new UcsPropertyMeta("InputRequestsDelta", "inputRequestsDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputRequestsDeltaAvgMeta = new UcsPropertyMeta("InputRequestsDeltaAvg", "inputRequestsDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputRequestsDeltaMaxMeta = new UcsPropertyMeta("InputRequestsDeltaMax", "inputRequestsDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta InputRequestsDeltaMinMeta = new UcsPropertyMeta("InputRequestsDeltaMin", "inputRequestsDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		/// <summary>
		/// Lists four accepted spellings; the field itself stays a string and is never turned into
		/// a bool here.
		/// </summary>
		public static readonly UcsPropertyMeta MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"false",
			"no",
			"true",
			"yes"
		}, new string[]
		{
			"0-4294967295"
		});
		public static readonly UcsPropertyMeta OutputMegabytesMeta = new UcsPropertyMeta("OutputMegabytes", "outputMegabytes", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputMegabytesDeltaMeta = new UcsPropertyMeta("OutputMegabytesDelta", "outputMegabytesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputMegabytesDeltaAvgMeta = new UcsPropertyMeta("OutputMegabytesDeltaAvg", "outputMegabytesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputMegabytesDeltaMaxMeta = new UcsPropertyMeta("OutputMegabytesDeltaMax", "outputMegabytesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputMegabytesDeltaMinMeta = new UcsPropertyMeta("OutputMegabytesDeltaMin", "outputMegabytesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputRequestsMeta = new UcsPropertyMeta("OutputRequests", "outputRequests", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputRequestsDeltaMeta = new UcsPropertyMeta("OutputRequestsDelta", "outputRequestsDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputRequestsDeltaAvgMeta = new UcsPropertyMeta("OutputRequestsDeltaAvg", "outputRequestsDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputRequestsDeltaMaxMeta = new UcsPropertyMeta("OutputRequestsDeltaMax", "outputRequestsDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta OutputRequestsDeltaMinMeta = new UcsPropertyMeta("OutputRequestsDeltaMin", "outputRequestsDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"NA"
		}, new string[]
		{
			"0-18446744073709551615"
		});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// SaclMeta is the only property tied to Version302a; all the others use Version111j. The
		/// pattern accepts up to five comma-separated tokens from none, del, mod, addchild and
		/// cascade, for example "del,mod,cascade". It also matches the empty string, because every
		/// part may occur zero times.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Status has Implicit access, unlike the ReadOnly properties. Its pattern allows up to
		/// four comma-separated tokens from removed, created, modified and deleted, for example
		/// "created,modified". The status field is inherited, but WriteXml and LoadFromXml handle
		/// it here.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"false",
			"no",
			"true",
			"yes"
		}, new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// An empty allowed-value list and a null pattern mean this meta puts no limit on the text
		/// of Thresholded beyond it being a string.
		/// </summary>
		public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The pattern requires the shape YYYY-MM-DDThh:mm:ss, with only digits in each position,
		/// plus an optional dot and exactly three more digits. It has no time-zone suffix.
		/// </summary>
		public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// This class-level descriptor uses Read access and the naming pattern "[Id]". It lists the
		/// property metas in the same alphabetical order that WriteXml uses for attributes.
		/// ChildAction has no meta entry, yet WriteXml and LoadFromXml still write and read it.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcIfFC4StatsHist", "adaptorFcIfFC4StatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[0], new string[]
		{
			"read-only"
		}, new UcsPropertyMeta[]
		{
			AdaptorFcIfFC4StatsHist.ControlRequestsMeta,
			AdaptorFcIfFC4StatsHist.ControlRequestsDeltaMeta,
			AdaptorFcIfFC4StatsHist.ControlRequestsDeltaAvgMeta,
			AdaptorFcIfFC4StatsHist.ControlRequestsDeltaMaxMeta,
			AdaptorFcIfFC4StatsHist.ControlRequestsDeltaMinMeta,
			AdaptorFcIfFC4StatsHist.DnMeta,
			AdaptorFcIfFC4StatsHist.IdMeta,
			AdaptorFcIfFC4StatsHist.InputMegabytesMeta,
			AdaptorFcIfFC4StatsHist.InputMegabytesDeltaMeta,
			AdaptorFcIfFC4StatsHist.InputMegabytesDeltaAvgMeta,
			AdaptorFcIfFC4StatsHist.InputMegabytesDeltaMaxMeta,
			AdaptorFcIfFC4StatsHist.InputMegabytesDeltaMinMeta,
			AdaptorFcIfFC4StatsHist.InputRequestsMeta,
			AdaptorFcIfFC4StatsHist.InputRequestsDeltaMeta,
			AdaptorFcIfFC4StatsHist.InputRequestsDeltaAvgMeta,
			AdaptorFcIfFC4StatsHist.InputRequestsDeltaMaxMeta,
			AdaptorFcIfFC4StatsHist.InputRequestsDeltaMinMeta,
			AdaptorFcIfFC4StatsHist.MostRecentMeta,
			AdaptorFcIfFC4StatsHist.OutputMegabytesMeta,
			AdaptorFcIfFC4StatsHist.OutputMegabytesDeltaMeta,
			AdaptorFcIfFC4StatsHist.OutputMegabytesDeltaAvgMeta,
			AdaptorFcIfFC4StatsHist.OutputMegabytesDeltaMaxMeta,
			AdaptorFcIfFC4StatsHist.OutputMegabytesDeltaMinMeta,
			AdaptorFcIfFC4StatsHist.OutputRequestsMeta,
			AdaptorFcIfFC4StatsHist.OutputRequestsDeltaMeta,
			AdaptorFcIfFC4StatsHist.OutputRequestsDeltaAvgMeta,
			AdaptorFcIfFC4StatsHist.OutputRequestsDeltaMaxMeta,
			AdaptorFcIfFC4StatsHist.OutputRequestsDeltaMinMeta,
			AdaptorFcIfFC4StatsHist.RnMeta,
			AdaptorFcIfFC4StatsHist.SaclMeta,
			AdaptorFcIfFC4StatsHist.StatusMeta,
			AdaptorFcIfFC4StatsHist.SuspectMeta,
			AdaptorFcIfFC4StatsHist.ThresholdedMeta,
			AdaptorFcIfFC4StatsHist.TimeCollectedMeta
		});
		/// <summary>
		/// In this class only LoadFromXml assigns these fields. Each stays null, or 0 for id, until
		/// its attribute is read.
		/// </summary>
		private string childAction;
		private string controlRequests;
		private string controlRequestsDelta;
		private string controlRequestsDeltaAvg;
		private string controlRequestsDeltaMax;
		private string controlRequestsDeltaMin;
		private ulong id;
		private string inputMegabytes;
		private string inputMegabytesDelta;
		private string inputMegabytesDeltaAvg;
		private string inputMegabytesDeltaMax;
		private string inputMegabytesDeltaMin;
		private string inputRequests;
		private string inputRequestsDelta;
		private string inputRequestsDeltaAvg;
		private string inputRequestsDeltaMax;
		private string inputRequestsDeltaMin;
		private string mostRecent;
		private string outputMegabytes;
		private string outputMegabytesDelta;
		private string outputMegabytesDeltaAvg;
		private string outputMegabytesDeltaMax;
		private string outputMegabytesDeltaMin;
		private string outputRequests;
		private string outputRequestsDelta;
		private string outputRequestsDeltaAvg;
		private string outputRequestsDeltaMax;
		private string outputRequestsDeltaMin;
		private string sacl;
		private string suspect;
		private string thresholded;
		private string timeCollected;
		/// <summary>
		/// This getter is narrower than the public ones (protected internal) and has no meta entry.
		/// Its value comes only from a childAction attribute in LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Returns the raw attribute text, either "NA" or a decimal count. Only a 64-bit unsigned
		/// type covers the full declared range if a caller converts it.
		/// </summary>
		public string ControlRequests
		{
			get
			{
				return this.controlRequests;
			}
		}
		public string ControlRequestsDelta
		{
			get
			{
				return this.controlRequestsDelta;
			}
		}
		public string ControlRequestsDeltaAvg
		{
			get
			{
				return this.controlRequestsDeltaAvg;
			}
		}
		public string ControlRequestsDeltaMax
		{
			get
			{
				return this.controlRequestsDeltaMax;
			}
		}
		public string ControlRequestsDeltaMin
		{
			get
			{
				return this.controlRequestsDeltaMin;
			}
		}
		/// <summary>
		/// Stays 0 until an id attribute parses. If parsing fails, the previous value is kept and
		/// the text goes to the extra properties instead.
		/// </summary>
		public ulong Id
		{
			get
			{
				return this.id;
			}
		}
		public string InputMegabytes
		{
			get
			{
				return this.inputMegabytes;
			}
		}
		public string InputMegabytesDelta
		{
			get
			{
				return this.inputMegabytesDelta;
			}
		}
		public string InputMegabytesDeltaAvg
		{
			get
			{
				return this.inputMegabytesDeltaAvg;
			}
		}
		public string InputMegabytesDeltaMax
		{
			get
			{
				return this.inputMegabytesDeltaMax;
			}
		}
		public string InputMegabytesDeltaMin
		{
			get
			{
				return this.inputMegabytesDeltaMin;
			}
		}
		public string InputRequests
		{
			get
			{
				return this.inputRequests;
			}
		}
		public string InputRequestsDelta
		{
			get
			{
				return this.inputRequestsDelta;
			}
		}
		public string InputRequestsDeltaAvg
		{
			get
			{
				return this.inputRequestsDeltaAvg;
			}
		}
		public string InputRequestsDeltaMax
		{
			get
			{
				return this.inputRequestsDeltaMax;
			}
		}
		public string InputRequestsDeltaMin
		{
			get
			{
				return this.inputRequestsDeltaMin;
			}
		}
		/// <summary>
		/// Returns one of the four spellings from MostRecentMeta as received, without normalising
		/// them.
		/// </summary>
		public string MostRecent
		{
			get
			{
				return this.mostRecent;
			}
		}
		public string OutputMegabytes
		{
			get
			{
				return this.outputMegabytes;
			}
		}
		public string OutputMegabytesDelta
		{
			get
			{
				return this.outputMegabytesDelta;
			}
		}
		public string OutputMegabytesDeltaAvg
		{
			get
			{
				return this.outputMegabytesDeltaAvg;
			}
		}
		public string OutputMegabytesDeltaMax
		{
			get
			{
				return this.outputMegabytesDeltaMax;
			}
		}
		public string OutputMegabytesDeltaMin
		{
			get
			{
				return this.outputMegabytesDeltaMin;
			}
		}
		public string OutputRequests
		{
			get
			{
				return this.outputRequests;
			}
		}
		public string OutputRequestsDelta
		{
			get
			{
				return this.outputRequestsDelta;
			}
		}
		public string OutputRequestsDeltaAvg
		{
			get
			{
				return this.outputRequestsDeltaAvg;
			}
		}
		public string OutputRequestsDeltaMax
		{
			get
			{
				return this.outputRequestsDeltaMax;
			}
		}
		public string OutputRequestsDeltaMin
		{
			get
			{
				return this.outputRequestsDeltaMin;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
		/// <summary>
		/// Returns the raw text, like MostRecent; "yes" and "true" are not merged.
		/// </summary>
		public string Suspect
		{
			get
			{
				return this.suspect;
			}
		}
		public string Thresholded
		{
			get
			{
				return this.thresholded;
			}
		}
		/// <summary>
		/// Returns the timestamp text as received, shaped by TimeCollectedMeta's pattern. It is
		/// never converted to DateTime here.
		/// </summary>
		public string TimeCollected
		{
			get
			{
				return this.timeCollected;
			}
		}
		/// <summary>
		/// Overwrites dirtyMask0 with all four bits of FLD_MASK0 set, whatever its earlier bits
		/// were. WriteXml checks IsDirty when asked for DirtyOnly output.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = 15u;
		}
		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase. There is no duplicate
		/// check, so adding the same object twice lists it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		/// <summary>
		/// Uses the element name "adaptorFcIfFC4StatsHist", the same XML name given to Meta, so
		/// output matches what LoadFromXml and the class factory see.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Blank)
		{
			this.WriteXml(w, "adaptorFcIfFC4StatsHist", option);
		}
		/// <summary>
		/// Writes one element named localName. Attributes are written only in Blank mode, and
		/// nested children always go through childWriteXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Blank)
		{
			// For DirtyOnly on an object that is not dirty, nothing is written at all, not even an
			// empty element.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below has this same Blank check. Any other option, including
			// DirtyOnly on a dirty object, produces a bare element plus its children.
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("controlRequests", this.controlRequests);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("controlRequestsDelta", this.controlRequestsDelta);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("controlRequestsDeltaAvg", this.controlRequestsDeltaAvg);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("controlRequestsDeltaMax", this.controlRequestsDeltaMax);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("controlRequestsDeltaMin", this.controlRequestsDeltaMin);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.Blank)
			{
				// XmlConvert gives culture-independent digits, for example 42 becomes "42", which
				// XmlConvert.ToUInt64 in LoadFromXml reads back unchanged.
				w.WriteAttributeString("id", XmlConvert.ToString(this.id));
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputMegabytes", this.inputMegabytes);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputMegabytesDelta", this.inputMegabytesDelta);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputMegabytesDeltaAvg", this.inputMegabytesDeltaAvg);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputMegabytesDeltaMax", this.inputMegabytesDeltaMax);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputMegabytesDeltaMin", this.inputMegabytesDeltaMin);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputRequests", this.inputRequests);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputRequestsDelta", this.inputRequestsDelta);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputRequestsDeltaAvg", this.inputRequestsDeltaAvg);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputRequestsDeltaMax", this.inputRequestsDeltaMax);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("inputRequestsDeltaMin", this.inputRequestsDeltaMin);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("mostRecent", this.mostRecent);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputMegabytes", this.outputMegabytes);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputMegabytesDelta", this.outputMegabytesDelta);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputMegabytesDeltaAvg", this.outputMegabytesDeltaAvg);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputMegabytesDeltaMax", this.outputMegabytesDeltaMax);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputMegabytesDeltaMin", this.outputMegabytesDeltaMin);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputRequests", this.outputRequests);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputRequestsDelta", this.outputRequestsDelta);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputRequestsDeltaAvg", this.outputRequestsDeltaAvg);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputRequestsDeltaMax", this.outputRequestsDeltaMax);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("outputRequestsDeltaMin", this.outputRequestsDeltaMin);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("suspect", this.suspect);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("thresholded", this.thresholded);
			}
			if (option == WriteXmlOption.Blank)
			{
				w.WriteAttributeString("timeCollected", this.timeCollected);
			}
			// Children must follow the attributes, because XmlWriter does not allow attributes to
			// be written after child content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Reads the current element's attributes into fields and then loads any nested elements as
		/// children. It returns once the reader has consumed this element's end tag, or right after
		/// the attributes for an empty element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read this before moving to attributes. On an attribute node IsEmptyElement reports
			// false, so checking later would make an empty element look like it has content.
			bool flag = r.IsEmptyElement;
			// The handle is set first and the same handle is passed to every child loaded below.
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// Each attribute has its own try, so one bad value does not stop the rest from
				// loading.
				try
				{
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "controlRequests":
						this.controlRequests = r.Value;
						break;
					case "controlRequestsDelta":
						this.controlRequestsDelta = r.Value;
						break;
					case "controlRequestsDeltaAvg":
						this.controlRequestsDeltaAvg = r.Value;
						break;
					case "controlRequestsDeltaMax":
						this.controlRequestsDeltaMax = r.Value;
						break;
					case "controlRequestsDeltaMin":
						this.controlRequestsDeltaMin = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "id":
						// This is the only case that parses. Text such as "abc" or
						// "18446744073709551616" makes XmlConvert.ToUInt64 throw, and control goes
						// to the catch below.
						this.id = XmlConvert.ToUInt64(r.Value);
						break;
					case "inputMegabytes":
						this.inputMegabytes = r.Value;
						break;
					case "inputMegabytesDelta":
						this.inputMegabytesDelta = r.Value;
						break;
					case "inputMegabytesDeltaAvg":
						this.inputMegabytesDeltaAvg = r.Value;
						break;
					case "inputMegabytesDeltaMax":
						this.inputMegabytesDeltaMax = r.Value;
						break;
					case "inputMegabytesDeltaMin":
						this.inputMegabytesDeltaMin = r.Value;
						break;
					case "inputRequests":
						this.inputRequests = r.Value;
						break;
					case "inputRequestsDelta":
						this.inputRequestsDelta = r.Value;
						break;
					case "inputRequestsDeltaAvg":
						this.inputRequestsDeltaAvg = r.Value;
						break;
					case "inputRequestsDeltaMax":
						this.inputRequestsDeltaMax = r.Value;
						break;
					case "inputRequestsDeltaMin":
						this.inputRequestsDeltaMin = r.Value;
						break;
					case "mostRecent":
						this.mostRecent = r.Value;
						break;
					case "outputMegabytes":
						this.outputMegabytes = r.Value;
						break;
					case "outputMegabytesDelta":
						this.outputMegabytesDelta = r.Value;
						break;
					case "outputMegabytesDeltaAvg":
						this.outputMegabytesDeltaAvg = r.Value;
						break;
					case "outputMegabytesDeltaMax":
						this.outputMegabytesDeltaMax = r.Value;
						break;
					case "outputMegabytesDeltaMin":
						this.outputMegabytesDeltaMin = r.Value;
						break;
					case "outputRequests":
						this.outputRequests = r.Value;
						break;
					case "outputRequestsDelta":
						this.outputRequestsDelta = r.Value;
						break;
					case "outputRequestsDeltaAvg":
						this.outputRequestsDeltaAvg = r.Value;
						break;
					case "outputRequestsDeltaMax":
						this.outputRequestsDeltaMax = r.Value;
						break;
					case "outputRequestsDeltaMin":
						this.outputRequestsDeltaMin = r.Value;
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
					case "suspect":
						this.suspect = r.Value;
						break;
					case "thresholded":
						this.thresholded = r.Value;
						break;
					case "timeCollected":
						this.timeCollected = r.Value;
						break;
					// Attribute names not listed above are kept as extra properties rather than
					// dropped, keyed by CoreUtils.FirstCharUpper of the name.
					default:
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// A value that failed to convert is stored as raw text under the same kind of
					// key as unknown attributes. The field it was meant for keeps its earlier
					// value.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag of its own, so reading on would consume
			// nodes that belong to the parent.
			if (flag)
			{
				return;
			}
			// Text and whitespace nodes fall through both checks and are skipped.
			while (r.Read())
			{
				// With child subtrees consumed below, the first EndElement reached here is this
				// element's own closing tag.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the object type from the element name. The child is added
					// to the list before it loads, so it is present even if its load throws.
					UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
					this.child.Add(ucsBase);
					// This loop depends on the child's LoadFromXml consuming the child's whole
					// subtree. This method does that by returning on its own end element, or right
					// away for an empty element.
					ucsBase.LoadFromXml(r, handle);
				}
			}
		}
		/// <summary>
		/// Builds the relative name from id alone as plain decimal digits, matching the "[Id]"
		/// pattern in Meta. For example, id 7 gives "7".
		/// </summary>
		public static string MakeRn(ulong id)
		{
			return string.Format("{0}", id.ToString());
		}
	}
}
