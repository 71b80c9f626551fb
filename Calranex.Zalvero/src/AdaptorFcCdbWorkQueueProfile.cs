/*
 * Holds a work-queue profile with a count and a ringSize, plus the inherited dn, rn and status,
 * and serialises it to and from XML. Each setter ORs its bit into dirtyMask0, which WriteXml reads
 * under the Dirty option to emit only changed attributes, and MarkDirty turns all of those bits
 * on. LoadFromXml writes fields directly without touching the mask and converts count and ringSize
 * with XmlConvert. It keeps unknown or unparsable attributes in xtraProperty, then creates a child
 * object for each nested element. The rn is fixed, as both MakeRn and Meta show.
 */
using System;
using System.Linq;

using System.Xml;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Version( "1.5(1f)" )]
    public class AdaptorFcCdbWorkQueueProfile : ZalveroManagedObject
    {


        /// <summary>
        /// Bit 16 is for count and 32 for ringSize, above the 0x1 to 0x8 bits that WriteXml uses
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_COUNT = 16u;
        private const uint FLD_MASK0_RINGSIZE = 32u;
        /// <summary>
        /// 63 = 1+2+4+8+16+32, every bit this class uses.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        
        /// <summary>
        /// Recorded range is 1-8; the Count setter accepts any uint, so staying within it is up to
        /// the caller.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-8" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RingSize's recorded range is 64-512, which the setter also does not enforce.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RingSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RingSize", "ringSize", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "64-512" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorFcCdbWorkQueueProfile", "adaptorFcCdbWorkQueueProfile", "fc-cdb-work-q", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { CountMeta, DnMeta, RingSizeMeta, RnMeta, StatusMeta }
        );

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = AdaptorFcCdbWorkQueueProfileModular.Meta;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void MarkDirty()
        {
            // Sets all six bits, so the next Dirty write includes every masked attribute.
            dirtyMask0 = FLD_MASK0;
        }
                
        /// <summary>
        /// Set only when loaded from XML, and written only under the All option.
        /// </summary>
        private string childAction;
        private uint count;
        private uint ringSize;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public uint Count
        {
            get
            {
                return this.count;
            }

            set
            {
                // Setting Count on a clean object makes dirtyMask0 16, so among the masked
                // attributes a Dirty write emits count alone.
                this.dirtyMask0 |= FLD_MASK0_COUNT;

                this.count = value;
            }
        }
        
        public uint RingSize
        {
            get
            {
                return this.ringSize;
            }

            set
            {
                // Setting both RingSize and Count gives 16|32 = 48, which leaves dn, rn and status
                // unwritten under Dirty.
                this.dirtyMask0 |= FLD_MASK0_RINGSIZE;

                this.ringSize = value;
            }
        }
        
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
        
        #region Child Management Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion // Child Management Methods
        
        #region Other Methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the default element name for the overload below.
            WriteXml(w, "adaptorFcCdbWorkQueueProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the whole element when Dirty is asked for and nothing has changed.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            
            // childAction is excluded from Dirty writes even when other bits are set.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // Numbers are written with XmlConvert, so the text round-trips through
            // XmlConvert.ToUInt32 in LoadFromXml.
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_COUNT) != 0))) w.WriteAttributeString("count", System.Xml.XmlConvert.ToString((uint)this.count));
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x1) != 0))) w.WriteAttributeString("dn", this.dn);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_RINGSIZE) != 0))) w.WriteAttributeString("ringSize", System.Xml.XmlConvert.ToString((uint)this.ringSize));
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x2) != 0))) w.WriteAttributeString("rn", this.rn);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x4) != 0))) w.WriteAttributeString("status", this.status);

            // All extra attributes hang off bit 0x8 and get their first letter lowercased again.
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x8) != 0)))
            {
                foreach(string propXtra in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propXtra), this.xtraProperty[propXtra]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while still on the element node, before the attribute loop moves off
            // it.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        // Malformed or out-of-range text, such as "4294967296", makes ToUInt32
                        // throw, which sends this attribute to the catch below.
                        case "count": this.count = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "ringSize": this.ringSize = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;

                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // The field keeps its old value, and the raw text becomes an extra property
                    // named Count or RingSize.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }


            // A self-closing element has no content to read.
            if (isEmpty)
            {
                return;
            }
            
            // Reads forward until an end tag; only element nodes produce children.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // A null handle uses the Zalvero model type; any other handle is cast to
                    // ZalveroHandle, and a different handle type makes the cast throw.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        #region Methods
        
        /// <summary>
        /// Returns the fixed rn also given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fc-cdb-work-q";
        }

        #endregion // Methods
        
        #endregion // Other Methods
    }
}
