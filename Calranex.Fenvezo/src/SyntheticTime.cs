/*
 * Represents a timestamp-counter object that round-trips through XML. LoadFromXml fills its fields
 * from attributes and builds child objects through ClassFactory, and WriteXml writes them back
 * out. The setters record changed fields as bits in dirtyMask0, which comes from the base class.
 * WriteXml with the Dirty option emits only the flagged attributes and skips the element entirely
 * when IsDirty reports false. The static metadata describes each property's access type and
 * pattern, and MakeRn derives the relative name from the timestamp.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SyntheticTime : FenvezoManagedObject
    {
        public override void MarkDirty()
        {
            // Sets all six low bits, so a later Dirty write emits every attribute except sacl,
            // which only the Default option writes.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// WriteXml tests bits 0 to 3 inline for dn, rn, status and extra properties, and these
        /// constants take bits 4 and 5. FLD_MASK0 is (1 &lt;&lt; 6) - 1 = 63, covering all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        private const uint FLD_MASK0_TS = 1 << 5;
        private const uint FLD_MASK0 = (1 << 6) - 1;

        #region Properties

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// There is no setter, so sacl is set only by LoadFromXml and never marks the object dirty.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public ulong Ts
        {
            get
            {
                return ts;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_TS;
                ts = value;
            }
        }

        #endregion Properties

        #region constructors
        public SyntheticTime()
        {
        }
        #endregion constructors

        #region Xml Methods
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #region Write Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "syntheticTime", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // In Dirty mode each attribute is written only if its bit is set, while any other
            // option writes it unconditionally.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction",  this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1<< 0)) != 0))
            {
                w.WriteAttributeString("dn",  this.dn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1<< 1)) != 0))
            {
                w.WriteAttributeString("rn",  this.rn);
            }
            // Because sacl has no dirty bit, it appears only in Default output and is left out
            // under Dirty and under any other non-default option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl",  this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1<< 2)) != 0))
            {
                w.WriteAttributeString("status",  this.status);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TS) != 0))
            {
                w.WriteAttributeString("ts", XmlConvert.ToString(this.ts));
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1<< 3)) != 0))
            {
                // Keys were stored with an uppercased first letter on load, and lowering it here
                // restores the attribute name as it appears in XML.
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
        // Children are nested inside this element before it is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
        }
        #endregion

        #region Load Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
         // This is read before MoveToNextAttribute moves the reader onto attribute nodes, where
         // IsEmptyElement no longer describes the element.
         bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Loading assigns the fields directly rather than through the setters,
                            // so dirtyMask0 is left unchanged.
                            this.childAction = r.Value;
                            break; 
                        case "dn":
                            this.dn = r.Value;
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
                        case "ts":
                            this.ts = XmlConvert.ToUInt64(r.Value);
                            break; 
                        default:
                            // An unrecognised attribute is kept under its name with an uppercased
                            // first letter, so "fooBar" becomes "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as a ts of "abc" that XmlConvert.ToUInt64
                    // rejects, is kept as a raw string in xtraProperty instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

if (isEmpty)
{
  return;
}

             // This loop stops at the first EndElement the reader returns, and any text or other
             // non-element nodes are skipped.
             while (r.Read())
             {
                 if (r.NodeType == XmlNodeType.EndElement)
                     break;

                 if (r.NodeType == XmlNodeType.Element)
                 {
                     // The child is created from the element name alone, then added to the list
                     // before it loads its own attributes and subtree with the same handle.
                     UcsBase consideredObject = ClassFactory.CreateObject(r.Name);
                     this.child.Add(consideredObject);
                     consideredObject.LoadFromXml(r, handle);
                 }
             }
        }
        #endregion

        #endregion Xml Methods

        #region MetaInformation
        public static string MakeRn(ulong ts)
        {
            // For example, MakeRn(42) returns "time-42", which matches the "time-[Ts]" naming
            // pattern in Meta.
            return string.Format("time-{0}", ts.ToString());
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of at most five of the tokens none, del, mod,
        /// addchild and cascade, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TsMeta = new UcsPropertyMeta("Ts", "ts", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Counter, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The property list holds the five metas for dn, rn, sacl, status and ts, and childAction
        /// has no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SyntheticTime", "syntheticTime", "time-[Ts]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Create, new string[] { }, new string[] { @"admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, TsMeta });

        #endregion MetaInformation

        #region fields
        string childAction;
        string sacl;
        ulong ts;	
        #endregion

        #region FENVEZO access
        /// <summary>
        /// This repeats the single admin privilege that is also given in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { @"admin" };
        #endregion

    }
}
