using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    ///<summary>
    ///A class that represents the most current view of the objects on the UCS Manager.
    ///
    ///This class is auto-generated and should not be modified.
    ///</summary>
    public class StorageNodeEp : FenvezoManagedObject
    {

        /// <summary>Constant for Id, unspecified</summary>
        public const string ID_UNSPECIFIED = "unspecified";
    
        /// <summary>
        /// Bits 4 and 5 are this class's own dirty flags. They must stay distinct from the
        /// base-class flags combined into FLD_MASK0 below, or setting one property would also mark
        /// another as changed.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        private const uint FLD_MASK0_ID = 1 << 5;
        /// <summary>
        /// This is the union of every flag this class tracks. MarkDirty copies it whole, so a flag
        /// missing here is never written by a Dirty write after MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0
            | FenvezoManagedObject.FLD_MASK0_DN
            | FenvezoManagedObject.FLD_MASK0_RN
            | FenvezoManagedObject.FLD_MASK0_STATUS
            | FenvezoManagedObject.FLD_MASK0_XTRAPROPERTY
            | FLD_MASK0_CHILDACTION
            | FLD_MASK0_ID
;
    
        /// <summary>UCS MO dnMeta property metadata</summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            /* clrName */ "Dn",
            /* ucsName */ "dn",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version211a,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO epDnMeta property metadata</summary>
        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta(
            /* clrName */ "EpDn",
            /* ucsName */ "epDn",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version211a,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO idMeta property metadata</summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta(
            /* clrName */ "Id",
            /* ucsName */ "id",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version211a,
            /* access */ UcsPropertyMeta.AccessType.RwCfg,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{ ID_UNSPECIFIED},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO rnMeta property metadata</summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            /* clrName */ "Rn",
            /* ucsName */ "rn",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version211a,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO saclMeta property metadata</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            /* clrName */ "Sacl",
            /* ucsName */ "sacl",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version302a,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO statusMeta property metadata</summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            /* clrName */ "Status",
            /* ucsName */ "status",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version211a,
            /* access */ UcsPropertyMeta.AccessType.Rw,
            /* min */ null,
            /* max */ null,
            /* regex */ "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
        
        /// <summary>UCS MO Meta class</summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            /* clrClass */ "StorageNodeEp",
            /* ucsName */ "storageNodeEp",
            /* fxmName */ "node-[Id]",
            /* version */ _VersionMeta.Version211a,
            /* access */ UcsMoMeta.AccessType.ReadOnly,
            /* parentNames */ new string[]{
                "StorageIScsiTargetIf",
            },
            /* priv */ new string[]{
                "read-only",
            },
            /* properties */ new UcsPropertyMeta[]{
                DnMeta,
                EpDnMeta,
                IdMeta,
                RnMeta,
                SaclMeta,
                StatusMeta
            }
        );
    
        private string childAction;
        private string epDn;
        private string id;
        private string sacl;
    
        /// <summary>
        ///The privileges required to access objects of type StorageNodeEp
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
          "read-only"
        };
    
        public override void MarkDirty()
        {
            // This replaces the mask rather than adding to it. A Dirty write afterwards emits
            // childAction, dn, id, rn, status and the extra properties. epDn and sacl have no
            // dirty bit, so they never appear in Dirty output.
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        ///The ChildAction property.
        /// <para>
        ///This is an internal Calranex UCS Manager system property. Use of this property in
        ///client applications is not supported and may result in unpredictable behavior.
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        
            set
            {
                this.childAction = value; 
                // The setter records the change so a Dirty write includes childAction. Assigning
                // the field directly, as LoadFromXml does, leaves the flag untouched.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
    
        /// <summary>
        ///The EpDn property.
        /// <para>
        ///The Ep Distinguished Name for this endpoint
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string EpDn
        {
            get
            {
                return this.epDn;
            }
        }
    
        /// <summary>
        ///The Id property.
        /// <para>
        ///Node ID.
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string Id
        {
            get
            {
                return this.id;
            }
        
            set
            {
                this.id = value; 
                // Id is the only public setter that sets a dirty bit, so it is the only public
                // property a caller can change and send back in a Dirty write.
                dirtyMask0 |= FLD_MASK0_ID;
            }
        }
    
        /// <summary>
        ///The Sacl property.
        /// <para>
        ///<para>A system property providing access control information.</para>
        ///One or more of the following bitmask values are possible:
        ///<list type="bullet">
        ///      <item><description>none: none</description></item>
        ///      <item><description>del: delete</description></item>
        ///      <item><description>mod: modify</description></item>
        ///      <item><description>addchild: add child</description></item>
        ///      <item><description>cascade: cascade</description></item>
        ///</list>
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    
        /// <summary>
        ///Adds a child MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        /// <summary>
        /// Method writes the Mo XML.<br />
        /// This method will only get invoked from WriteContentXml() by the framework and should not be invoked by client
        /// </summary>
        /// <param name="w">XmlWrite object where XML is being appended</param>
        /// <param name="option">Write Xml option for partial or entire Mo Xml</param>
        /// <returns>None</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)                        
        {
            WriteXml(w, "storageNodeEp", option);
        }
        /// <summary>
        /// Method writes the Mo XML.<br />
        /// This method will only get invoked from WriteContentXml() by the framework and should not be invoked by client
        /// </summary>
        /// <param name="w">XmlWrite object where XML is being appended</param>
        /// <param name="localName">Method takes caller mo name to be used for writing top level element name</param>
        /// <returns>None</returns>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing changed, a Dirty write emits no element at all, not even an empty one.
            // Children are therefore skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under any option other than Dirty this attribute is written without checking its
            // flag. Under Dirty it is written only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // epDn is written only for All. It has no dirty bit and is never sent in a partial
            // write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("epDn", this.epDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl follows the same rule as epDn: it is written only for All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FenvezoManagedObject.FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // Extra properties are written with the first character lowered, which reverses
                // the FirstCharUpper applied when loading. For example, an attribute read as
                // "fooBar" is stored under "FooBar" and written back as "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            
            // Children are written before the end tag so that they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        ///Method loads the UCS Mo from XML      
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {        
            // IsEmptyElement is captured before moving onto attributes. Once the reader sits on an
            // attribute node it reports false, and a self-closing element would then be mistaken
            // for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is set before any child is loaded, and each child below receives the same
            // handle.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively. Any name not listed here falls to the default
                    // branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            // Fields are assigned directly, bypassing the setters, so loading sets
                            // no dirty bits.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epDn":
                            this.epDn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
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
                            // Unknown attributes are kept under a capitalised key so that the All
                            // and Dirty writes can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value) ;
                            break;
                    }
                }
                catch
                {
                    // An exception thrown while handling an attribute sends its raw text to the
                    // extra properties instead of stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value) ;
                    continue;
                }
            }                
            // A self-closing element has no content and no end tag. Reading further would consume
            // the siblings that follow it.
            if (empty)
            {
                return;
            }
            // The loop stops at this element's end tag. Each child's LoadFromXml consumes
            // everything up to its own end tag, so the next end tag seen here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
        
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class of the child object.
                    UcsBase _mo = ClassFactory.CreateObject(r.Name);
                    child.Add(_mo);
                    _mo.LoadFromXml(r, handle);
                }
            }
        }
    
        /// <summary>
        /// Returns RN using the statis naming convention
        ///</summary>
        public static string MakeRn(string id)
        {
            // For example, an id of "3" gives "node-3", which follows the node-[Id] naming in
            // Meta.
            return string.Format(@"node-{0}", id);
        }
        
    } /* End of StorageNodeEp class */
}
