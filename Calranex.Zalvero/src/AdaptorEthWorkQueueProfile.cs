using System;
using System.Web;
using System.Text;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// This class provides public access to the AdaptorEthWorkQueueProfile object in the Intersight Managed Device.
    /// </summary>
    public class AdaptorEthWorkQueueProfile : ZalveroManagedObject
    {
        #region Constants
        private const uint FLD_MASK0_COUNT = 16u;
        private const uint FLD_MASK0_RINGSIZE = 32u;
        /// <summary>
        /// The low four bits stand for dn, rn, status and the extra properties in that order, as
        /// the dirty checks in WriteXml test them; the two named bits sit above them at 16 and 32,
        /// so FLD_MASK0 comes to 63.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_COUNT | FLD_MASK0_RINGSIZE
             | 0x1 | 0x2 | 0x4 | 0x8;
        #endregion

        #region Metadata
        /// <summary>
        /// This class contains meta information about AdaptorEthWorkQueueProfile.
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-256"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorEthWorkQueueProfile.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorEthWorkQueueProfile.
        /// </summary>
        public static readonly UcsPropertyMeta RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"64-4096"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorEthWorkQueueProfile.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorEthWorkQueueProfile.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorEthWorkQueueProfile.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthWorkQueueProfile", "adaptorEthWorkQueueProfile", "eth-work-q", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { CountMeta, DnMeta, RingSizeMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Returns meta information about the Modular version of this ManagedObject
        /// </summary>
        /// <value>
        /// The <see cref="UcsMoMeta"/> object.
        /// </value>
        public static readonly UcsMoMeta ModularMeta = AdaptorEthWorkQueueProfileModular.Meta;
        #endregion

        #region Constructors
        #endregion

        #region Fields
        private string childAction = null;
        private uint count;
        private uint ringSize;
        #endregion

        /// <summary>
        /// AccessPrivilege is a list of privileges required for this MO. In Managed Mode, a User must have at least one of the required privileges to configure this MO.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};

        /// <summary>
        /// Marks all the properties in this instance as Modified
        /// Deletes the properties marked modified or resets the value to default value if not marked modified.
        /// </summary>
        public override void MarkDirty()
        {
            // Setting every bit makes a Dirty write emit dn, rn, status, the extra properties,
            // count and ringSize, the same set an AllButNonReadWrite-style write would produce for
            // this class.
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors
        /// <summary>
        /// Child action identifier set by the server indicating whether the object was created as part of the move/transition operation.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// This property stores the number of completion queue rings.
        /// 
        /// 
        /// </summary>
        public uint Count
        {
            get { return count; }
            // The setter only ORs in its bit and never clears any, so a property stays dirty after
            // being set back to its earlier value until something outside this class resets the
            // mask.
            set { dirtyMask0 |= FLD_MASK0_COUNT; count = value; }
        }

        /// <summary>
        /// This property stores the number of descriptors in each of the queue rings.
        /// 
        /// </summary>
        public uint RingSize
        {
            get { return ringSize; }
            set { dirtyMask0 |= FLD_MASK0_RINGSIZE; ringSize = value; }
        }
        #endregion

        #region Child Managed Object Completion Methods
        /// <summary>
        /// Add child object.
        /// </summary>
        /// <param name="mo">
        /// The child object to add.
        /// </param>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

        #region Write methods
        #region ToXml methods
        #region WriteXml methods
        /// <summary>
        /// Writes attributes and child objects into the given XML writer.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to write into
        /// </param>
        /// <param name="option">
        /// The write option for write XML.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorEthWorkQueueProfile", option);
        }

        /// <summary>
        /// Writes attributes and child objects into the given XML writer using the given name as the element name.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to write into
        /// </param>
        /// <param name="localName">
        /// The name to use for the current element
        /// </param>
        /// <param name="option">
        /// The write option for write XML.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits no element at all, not even an empty one,
            // so the parent's child list loses this object from the output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                // No need to write anything.
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // childAction is written only on a full write because it has no dirty bit; it can
                // only have come from the server.
                w.WriteAttributeString("childAction", childAction);
            }
            // Count is written as a plain unsigned number; the metadata range of 1-256 is not
            // checked here, so a zero or out-of-range value set by the caller goes out as is.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_COUNT)) {
                w.WriteAttributeString("count", XmlConvert.ToString(count));
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1u)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_RINGSIZE)) {
                // RingSize has a metadata range of 64-4096 that this writer does not enforce
                // either.
                w.WriteAttributeString("ringSize", XmlConvert.ToString(ringSize));
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2u)) {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4u)) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8u)) {
                // Extra properties are keyed with a leading capital when loaded and turned back to
                // a leading lower-case letter here, so an attribute like "fooBar" round-trips as
                // "fooBar".
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, because an XmlWriter can no longer add
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion WriteXml methods
        #endregion ToXml methods
        #endregion Write methods
        #region Read methods
        #region LoadFromXml methods
        /// <summary>
        /// Internal method used for loading XML into an object.
        /// </summary>
        /// <param name="r">
        /// The XmlReader used to load properties.
        /// </param>
        /// <param name="handle">
        /// The ZalveroHandle to use for this object.
        /// </param>
        /// <seealso cref="Calranex.Ucs.Core.ManagedObject.LoadFromXml(XmlReader, BaseHandle)"/>
        /// <seealso cref="Calranex.Ucs.Core.UcsBase.GetChild(XmlReader, BaseHandle)"/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The empty-element flag must be read before the attribute loop, since
            // MoveToNextAttribute moves the reader onto attributes where IsEmptyElement no longer
            // reports on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value;
                                     break;
                        // A value that is not a valid unsigned 32-bit number makes XmlConvert
                        // throw, and the catch below stores the raw text as an extra property
                        // instead, leaving count unchanged.
                        case "count": count = XmlConvert.ToUInt32(r.Value);
                                     break;
                        case "dn": dn = r.Value;
                                     break;
                        case "ringSize": ringSize = XmlConvert.ToUInt32(r.Value);
                                     break;
                        case "rn": rn = r.Value;
                                     break;
                        case "status": status = r.Value;
                                     break;
                        // Unknown attributes go into xtraProperty; a second attribute whose name
                        // differs only in its first letter's case maps to the same key and makes
                        // Add throw.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                     break;
                    }
                } catch (Exception) {
                    // If the Add in the default branch was what threw, this Add fails again with
                    // the same key and the exception leaves the method.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For an element written as a self-closing tag there is no end tag to read, so
            // returning here keeps the child loop from consuming the parent's following nodes.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                // The first EndElement met at this level is this element's own closing tag,
                // because each nested child consumes its own end tag in its recursive LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // Without a handle the child is built for the abstract model type rather than
                    // the connected one.
                    var crn_child = ClassFactory.CreateObject(r.Name, handle!=null?((ZalveroHandle)handle).ModelType:ModelType.Abstract);
                    // The child is added to the list before it is loaded, so it stays attached
                    // even if its own LoadFromXml throws part way.
                    child.Add(crn_child);
                    crn_child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion LoadFromXml methods
        #endregion Read methods
        #region Naming methods
        /// <summary>
        /// Builds the relative name of this object.
        /// </summary>
        public static string MakeRn()
        {
            string str="";

            StringBuilder b = new StringBuilder();

            b.Append(str);
            str = b.ToString();
            // The relative name has no naming properties, so it is always "eth-work-q"; the empty
            // builder adds nothing.
            return string.Format(@"eth-work-q{0}", str);
        }
        #endregion Naming methods
    }
}
