/*
 * Holds one record of read-only system statistics (kernel memory free and total, load, available
 * memory and cached memory, each as a current value plus average, maximum and minimum), together
 * with identity, flag and timestamp strings, and moves that record to and from XML. LoadFromXml
 * fills the private fields from the attributes of one element, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds nested child objects through ClassFactory. WriteXml
 * does the reverse, writing the attributes and then the children. The getters expose fields that
 * only LoadFromXml sets. The static constructor builds the per-property and per-class metadata
 * once, before the first instance is created or a static field is read.
 */
namespace Calranex.Fenvezo {
using System;

using Calranex.Ucs;
using Calranex.Ucs.Core;
using System.Xml;

public class EquipmentFexSystemStatsHist : FenvezoManagedObject {
    /// <summary>
    /// These are the accepted text values for MostRecent; the same four strings are the allowed
    /// values in MostRecentMeta, but LoadFromXml stores whatever string arrives without checking it
    /// against them.
    /// </summary>
    public const string MOST_RECENT_FALSE = "false";
    public const string MOST_RECENT_NO = "no";
    public const string MOST_RECENT_TRUE = "true";
    public const string MOST_RECENT_YES = "yes";
    /// <summary>
    /// These are the Suspect counterparts, matching SuspectMeta; "false"/"no" and "true"/"yes" are
    /// distinct strings, so a comparison against only one of each pair misses the other spelling.
    /// </summary>
    public const string SUSPECT_FALSE = "false";
    public const string SUSPECT_NO = "no";
    public const string SUSPECT_TRUE = "true";
    public const string SUSPECT_YES = "yes";

    /// <summary>
    /// There is one metadata object per serialized attribute, all assigned in the static
    /// constructor; being static readonly, they are shared by every instance and cannot be replaced
    /// once that constructor has run.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta IdMeta;
    public static readonly UcsPropertyMeta KernelMemFreeMeta;
    public static readonly UcsPropertyMeta KernelMemFreeAvgMeta;
    public static readonly UcsPropertyMeta KernelMemFreeMaxMeta;
    public static readonly UcsPropertyMeta KernelMemFreeMinMeta;
    public static readonly UcsPropertyMeta KernelMemTotalMeta;
    public static readonly UcsPropertyMeta KernelMemTotalAvgMeta;
    public static readonly UcsPropertyMeta KernelMemTotalMaxMeta;
    public static readonly UcsPropertyMeta KernelMemTotalMinMeta;
    public static readonly UcsPropertyMeta LoadMeta;
    public static readonly UcsPropertyMeta LoadAvgMeta;
    public static readonly UcsPropertyMeta LoadMaxMeta;
    public static readonly UcsPropertyMeta LoadMinMeta;
    public static readonly UcsPropertyMeta MemAvailableMeta;
    public static readonly UcsPropertyMeta MemAvailableAvgMeta;
    public static readonly UcsPropertyMeta MemAvailableMaxMeta;
    public static readonly UcsPropertyMeta MemAvailableMinMeta;
    public static readonly UcsPropertyMeta MemCachedMeta;
    public static readonly UcsPropertyMeta MemCachedAvgMeta;
    public static readonly UcsPropertyMeta MemCachedMaxMeta;
    public static readonly UcsPropertyMeta MemCachedMinMeta;
    public static readonly UcsPropertyMeta MostRecentMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta SuspectMeta;
    public static readonly UcsPropertyMeta ThresholdedMeta;
    public static readonly UcsPropertyMeta TimeCollectedMeta;
    
    /// <summary>
    /// This is class-level metadata tying together the element name, the "[Id]" naming pattern and
    /// the full property list; it is assigned last in the static constructor because it needs every
    /// property meta above to exist.
    /// </summary>
    public static readonly UcsMoMeta Meta;

    /// <summary>
    /// Every numeric field starts at zero and every string field at null until LoadFromXml assigns
    /// them; the class exposes no setters, so loading is the only way to fill an instance.
    /// </summary>
    public EquipmentFexSystemStatsHist() {
    }

    #region boilerplate
    /// <summary>
    /// The low four bits are set; this is the value MarkDirty writes into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0xfU;

    /// <summary>
    /// Overwrites dirtyMask0 instead of OR-ing into it, so any earlier partial mask is replaced by
    /// the full one; WriteXml with the Dirty option writes only when IsDirty() is true.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;

    }

    #endregion

    #region properties
    /// <summary>
    /// Unlike the other properties, this one is visible only to derived types and the same
    /// assembly; it holds whatever the childAction attribute carried on load.
    /// </summary>
    protected internal string ChildAction {
        get {return childAction;}
    }

    /// <summary>
    /// Unsigned 64-bit key taken from the id attribute; MakeRn turns such a value into the relative
    /// name.
    /// </summary>
    public ulong Id {
        get {return id;}
    }

    /// <summary>
    /// This counter and the other uint counters are parsed with XmlConvert.ToUInt32, so each holds
    /// 0 to 4294967295 and stays 0 when its attribute is absent.
    /// </summary>
    public uint KernelMemFree {
        get {return kernelMemFree;}
    }

    public uint KernelMemFreeAvg {
        get {return kernelMemFreeAvg;}
    }

    public uint KernelMemFreeMax {
        get {return kernelMemFreeMax;}
    }

    public uint KernelMemFreeMin {
        get {return kernelMemFreeMin;}
    }

    public uint KernelMemTotal {
        get {return kernelMemTotal;}
    }

    public uint KernelMemTotalAvg {
        get {return kernelMemTotalAvg;}
    }

    public uint KernelMemTotalMax {
        get {return kernelMemTotalMax;}
    }

    public uint KernelMemTotalMin {
        get {return kernelMemTotalMin;}
    }

    /// <summary>
    /// The four load values are floats parsed with XmlConvert.ToSingle, so unlike the uint counters
    /// they can carry fractions.
    /// </summary>
    public float Load {
        get {return load;}
    }

    public float LoadAvg {
        get {return loadAvg;}
    }

    public float LoadMax {
        get {return loadMax;}
    }

    public float LoadMin {
        get {return loadMin;}
    }

    public uint MemAvailable {
        get {return memAvailable;}
    }

    public uint MemAvailableAvg {
        get {return memAvailableAvg;}
    }

    public uint MemAvailableMax {
        get {return memAvailableMax;}
    }

    public uint MemAvailableMin {
        get {return memAvailableMin;}
    }

    public uint MemCached {
        get {return memCached;}
    }

    public uint MemCachedAvg {
        get {return memCachedAvg;}
    }

    public uint MemCachedMax {
        get {return memCachedMax;}
    }

    public uint MemCachedMin {
        get {return memCachedMin;}
    }

    /// <summary>
    /// Raw text from the mostRecent attribute, meant for comparison with the MOST_RECENT_*
    /// constants; it is never converted to bool.
    /// </summary>
    public string MostRecent {
        get {return mostRecent;}
    }

    public string Sacl {
        get {return sacl;}
    }

    public string Suspect {
        get {return suspect;}
    }

    public string Thresholded {
        get {return thresholded;}
    }

    /// <summary>
    /// Kept as the received string; TimeCollectedMeta describes its expected shape, but nothing
    /// here parses it into a date type.
    /// </summary>
    public string TimeCollected {
        get {return timeCollected;}
    }

    #endregion
    
    #region fenvezo

    /// <summary>
    /// The argument is cast to UcsBase before it is added, so a ManagedObject that is not a UcsBase
    /// throws InvalidCastException and is not added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }    

    /// <summary>
    /// Uses the fixed element name "equipmentFexSystemStatsHist", the same name registered in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  {
        WriteXml(w, "equipmentFexSystemStatsHist", option);
    }

    /// <summary>
    /// Writes one element with the attributes below in a fixed order, then the nested children via
    /// childWriteXml, then the end tag; the start and end calls must stay paired around
    /// childWriteXml so the children nest inside this element.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, an object that is not dirty writes nothing at all, not even an
        // empty element, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !(IsDirty())) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute below is guarded by option == All, so under any other option, such as
        // Dirty on a dirty object, the element is written with no attributes and only its children
        // inside.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert formats numbers independently of culture, so id 42 is written as "42"
            // whatever the thread culture, which is what XmlConvert.ToUInt64 reads back.
            w.WriteAttributeString("id", XmlConvert.ToString(this.id));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemFree", XmlConvert.ToString(this.kernelMemFree));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemFreeAvg", XmlConvert.ToString(this.kernelMemFreeAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemFreeMax", XmlConvert.ToString(this.kernelMemFreeMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemFreeMin", XmlConvert.ToString(this.kernelMemFreeMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemTotal", XmlConvert.ToString(this.kernelMemTotal));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemTotalAvg", XmlConvert.ToString(this.kernelMemTotalAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemTotalMax", XmlConvert.ToString(this.kernelMemTotalMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMemTotalMin", XmlConvert.ToString(this.kernelMemTotalMin));
        }
        if (option == WriteXmlOption.All) {
            // Floats also go through XmlConvert, which writes "." as the decimal mark and so
            // round-trips with XmlConvert.ToSingle in LoadFromXml.
            w.WriteAttributeString("load", XmlConvert.ToString(this.load));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("loadAvg", XmlConvert.ToString(this.loadAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("loadMax", XmlConvert.ToString(this.loadMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("loadMin", XmlConvert.ToString(this.loadMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memAvailable", XmlConvert.ToString(this.memAvailable));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memAvailableAvg", XmlConvert.ToString(this.memAvailableAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memAvailableMax", XmlConvert.ToString(this.memAvailableMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memAvailableMin", XmlConvert.ToString(this.memAvailableMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memCached", XmlConvert.ToString(this.memCached));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memCachedAvg", XmlConvert.ToString(this.memCachedAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memCachedMax", XmlConvert.ToString(this.memCachedMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("memCachedMin", XmlConvert.ToString(this.memCachedMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("mostRecent", this.mostRecent);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option == WriteXmlOption.All) {
            // status is written here and read back in LoadFromXml even though the class exposes no
            // property for it; StatusMeta is the only property meta marked ReadWrite.
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("suspect", this.suspect);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("thresholded", this.thresholded);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("timeCollected", this.timeCollected);
        }

        // Children are written after all attributes because XmlWriter rejects attributes once
        // element content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. It consumes the attributes and then,
    /// unless the element is empty, reads the children up to this element's end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Captured before moving to the attributes, because IsEmptyElement only means something
        // while the reader sits on the element node itself.
        bool empty = r.IsEmptyElement;
        // The handle is stored on this object and also passed to every child loaded below, so the
        // whole subtree shares it.
        this.SetHandle(handle);
        // Each pass positions the reader on the next attribute, whose name and value are then read
        // from r.Name and r.Value.
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        // XmlConvert throws on text that is not a whole number in range, such as
                        // "-1" or "abc"; the catch below then keeps the raw text, and id keeps its
                        // earlier value.
                        this.id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "kernelMemFree":
                        // Values above 4294967295 overflow uint and, like malformed text, fall
                        // through to the catch.
                        this.kernelMemFree = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemFreeAvg":
                        this.kernelMemFreeAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemFreeMax":
                        this.kernelMemFreeMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemFreeMin":
                        this.kernelMemFreeMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemTotal":
                        this.kernelMemTotal = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemTotalAvg":
                        this.kernelMemTotalAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemTotalMax":
                        this.kernelMemTotalMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "kernelMemTotalMin":
                        this.kernelMemTotalMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "load":
                        // Accepts forms such as "0.5", "1E3" or "INF"; a comma decimal mark such
                        // as "0,5" fails and goes to the catch.
                        this.load = XmlConvert.ToSingle(r.Value);
                        break;
                    case "loadAvg":
                        this.loadAvg = XmlConvert.ToSingle(r.Value);
                        break;
                    case "loadMax":
                        this.loadMax = XmlConvert.ToSingle(r.Value);
                        break;
                    case "loadMin":
                        this.loadMin = XmlConvert.ToSingle(r.Value);
                        break;
                    case "memAvailable":
                        this.memAvailable = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memAvailableAvg":
                        this.memAvailableAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memAvailableMax":
                        this.memAvailableMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memAvailableMin":
                        this.memAvailableMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memCached":
                        this.memCached = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memCachedAvg":
                        this.memCachedAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memCachedMax":
                        this.memCachedMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "memCachedMin":
                        this.memCachedMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mostRecent":
                        this.mostRecent = r.Value;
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

                    // Unrecognized attributes are kept, not dropped: the first letter of the name
                    // is uppercased, so "fooBar" is stored under "FooBar" with its text unchanged.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Uses the same keying as the default branch, so an attribute that fails to parse,
                // such as kernelMemFree="x", ends up as "KernelMemFree" -> "x" in xtraProperty
                // instead of aborting the load.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        } // end while
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (empty) {
            return;
        }
        // Reads this element's content; text, whitespace and comment nodes match neither check
        // below and are skipped.
        while(r.Read()) {
                // When every child loads the way this method does and consumes its own end tag,
                // the first end tag met at this level is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                     // ClassFactory picks the concrete type from the element name alone.
                     UcsBase mo = ClassFactory.CreateObject(r.Name);
                     // The child is added before it loads, so it stays in the list even if its own
                     // load throws; its recursive load uses the same reader and advances r past
                     // the child's subtree.
                     child.Add(mo); mo.LoadFromXml(r, handle);

                }
           }
        }

    /// <summary>
    /// Builds the relative name from the id as plain decimal text, so id 17 gives "17", matching
    /// the "[Id]" pattern registered in Meta.
    /// </summary>
    public static string MakeRn(ulong id) {
        string text = "{0}";
        // The "{0}" template substitutes only the id, so the result equals id.ToString(), which
        // for a ulong is plain digits.
        string retRn = string.Format(text, id.ToString());
        return retRn;
    }

    #endregion
    /// <summary>
    /// Holds the single privilege that is also passed to Meta; the array is public and static, so
    /// all users of the class share one array.
    /// </summary>
    public static String[] AccessPrivilege = { "read-only" };
    /// <summary>
    /// The fields below hold the parsed attribute values; only LoadFromXml assigns them, and only
    /// the getters and WriteXml read them.
    /// </summary>
    private String childAction;
    /// <summary>
    /// Declared ulong, although IdMeta lists "0-4294967295" as its range like the other properties
    /// do.
    /// </summary>
    private ulong id;
    private uint kernelMemFree;
    private uint kernelMemFreeAvg;
    private uint kernelMemFreeMax;
    private uint kernelMemFreeMin;
    private uint kernelMemTotal;
    private uint kernelMemTotalAvg;
    private uint kernelMemTotalMax;
    private uint kernelMemTotalMin;
    private float load;
    private float loadAvg;
    private float loadMax;
    private float loadMin;
    private uint memAvailable;
    private uint memAvailableAvg;
    private uint memAvailableMax;
    private uint memAvailableMin;
    private uint memCached;
    private uint memCachedAvg;
    private uint memCachedMax;
    private uint memCachedMin;
    /// <summary>
    /// These string fields are stored verbatim; none of the constraints in the metas is applied
    /// when they are loaded or written.
    /// </summary>
    private String mostRecent;
    private String sacl;
    private String suspect;
    private String thresholded;
    private String timeCollected;
    
    /// <summary>
    /// Runs once, before the first instance is created or a static field is read, and assigns every
    /// property meta before the Meta that lists them.
    /// </summary>
    static EquipmentFexSystemStatsHist() {
        // Dn and Rn are the only metas given 0 and 256 in the two slots after the access type; all
        // the others pass null there.
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        // Id is the only meta marked Internal; Status is the only one marked ReadWrite, and the
        // rest are ReadOnly.
        IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemFreeMeta = new UcsPropertyMeta("KernelMemFree", "kernelMemFree", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemFreeAvgMeta = new UcsPropertyMeta("KernelMemFreeAvg", "kernelMemFreeAvg", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemFreeMaxMeta = new UcsPropertyMeta("KernelMemFreeMax", "kernelMemFreeMax", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemFreeMinMeta = new UcsPropertyMeta("KernelMemFreeMin", "kernelMemFreeMin", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemTotalMeta = new UcsPropertyMeta("KernelMemTotal", "kernelMemTotal", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemTotalAvgMeta = new UcsPropertyMeta("KernelMemTotalAvg", "kernelMemTotalAvg", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemTotalMaxMeta = new UcsPropertyMeta("KernelMemTotalMax", "kernelMemTotalMax", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        KernelMemTotalMinMeta = new UcsPropertyMeta("KernelMemTotalMin", "kernelMemTotalMin", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        // The load metas register typeof(float) yet carry the same "0-4294967295" range text as
        // the integer counters.
        LoadMeta = new UcsPropertyMeta("Load", "load", typeof(float), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        LoadAvgMeta = new UcsPropertyMeta("LoadAvg", "loadAvg", typeof(float), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        LoadMaxMeta = new UcsPropertyMeta("LoadMax", "loadMax", typeof(float), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        LoadMinMeta = new UcsPropertyMeta("LoadMin", "loadMin", typeof(float), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemAvailableMeta = new UcsPropertyMeta("MemAvailable", "memAvailable", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemAvailableAvgMeta = new UcsPropertyMeta("MemAvailableAvg", "memAvailableAvg", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemAvailableMaxMeta = new UcsPropertyMeta("MemAvailableMax", "memAvailableMax", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemAvailableMinMeta = new UcsPropertyMeta("MemAvailableMin", "memAvailableMin", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemCachedMeta = new UcsPropertyMeta("MemCached", "memCached", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemCachedAvgMeta = new UcsPropertyMeta("MemCachedAvg", "memCachedAvg", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemCachedMaxMeta = new UcsPropertyMeta("MemCachedMax", "memCachedMax", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        MemCachedMinMeta = new UcsPropertyMeta("MemCachedMin", "memCachedMin", typeof(uint), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        // These allowed values repeat the MOST_RECENT_* constants, so changing one set without the
        // other makes them disagree.
        MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "false", "no", "true", "yes"  }, new string[] { "0-4294967295"  });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        // The pattern admits up to five comma-separated words from none, del, mod, addchild and
        // cascade, such as "del,mod", and also admits an empty string.
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        // The pattern admits up to four comma-separated words from removed, created, modified and
        // deleted, such as "created,modified", and also admits an empty string.
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        // Mirrors the SUSPECT_* constants in the same order.
        SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "false", "no", "true", "yes"  }, new string[] { "0-4294967295"  });
        ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(String), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        // The pattern describes a four-digit year, then two-digit month and day, a "T", two-digit
        // hour, minute and second, and an optional dot followed by exactly three digits.
        TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(String), (_VersionMeta.Version311e), UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        
        // Names the class, its XML element and the "[Id]" relative-name pattern, grants
        // "read-only" like AccessPrivilege, and lists all 29 property metas in declaration order;
        // a new property needs a meta here as well as branches in LoadFromXml and WriteXml.
        Meta = new UcsMoMeta("EquipmentFexSystemStatsHist", "equipmentFexSystemStatsHist", "[Id]", (_VersionMeta.Version311e), UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "read-only"  }, new UcsPropertyMeta[] { DnMeta, IdMeta, KernelMemFreeMeta, KernelMemFreeAvgMeta, KernelMemFreeMaxMeta, KernelMemFreeMinMeta, KernelMemTotalMeta, KernelMemTotalAvgMeta, KernelMemTotalMaxMeta, KernelMemTotalMinMeta, LoadMeta, LoadAvgMeta, LoadMaxMeta, LoadMinMeta, MemAvailableMeta, MemAvailableAvgMeta, MemAvailableMaxMeta, MemAvailableMinMeta, MemCachedMeta, MemCachedAvgMeta, MemCachedMaxMeta, MemCachedMinMeta, MostRecentMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta });
        }
        

    }

}
