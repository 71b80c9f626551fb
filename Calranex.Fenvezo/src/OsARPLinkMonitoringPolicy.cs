/*
 * Holds one osARPLinkMonitoringPolicy managed object as a record that tracks its own changes and
 * round-trips through XML. LoadFromXml copies the element's attributes into fields, keeps unknown
 * or unparsable ones in xtraProperty, and then builds child objects by element name through
 * ClassFactory. WriteXml emits the same attributes back, and with the Dirty option it filters them
 * by the bits in dirtyMask0. The setters on ChildAction and Name set those bits, while Frequency,
 * Sacl and UseAllARPTargets have only getters and change only through loading. The static
 * constructor builds the metadata, which names OsARPTarget as the allowed child class and
 * link-mon-pol as the fixed rn.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    [Serializable]
    public class OsARPLinkMonitoringPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four accepted values of useAllARPTargets, the same list given to
        /// UseAllARPTargetsMeta; LoadFromXml stores the raw attribute text and does not check it
        /// against them.
        /// </summary>
        public const string USE_ALL_ARPTARGETS_FALSE = "false";
        public const string USE_ALL_ARPTARGETS_NO = "no";
        public const string USE_ALL_ARPTARGETS_TRUE = "true";
        public const string USE_ALL_ARPTARGETS_YES = "yes";
        /// <summary>
        /// Bit 4 (16) marks childAction and bit 5 (32) marks name. WriteXml tests 1, 2, 4 and 8 for
        /// dn, rn, status and the extra attributes, so all six bits give FLD_MASK0 = 1+2+4+8+16+32
        /// = 63.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        private const uint FLD_MASK0_NAME = (uint)1u << 5;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FrequencyMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UseAllARPTargetsMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// LoadFromXml fills these fields; only childAction and name can also be changed through a
        /// setter, which records the change in dirtyMask0.
        /// </summary>
        private string childAction;
        private uint frequency;
        private string name;
        private string sacl;
        private string useAllARPTargets;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Sets all six tracked bits at once, so a later Dirty write emits every attribute that All
        /// writes except frequency, sacl and useAllARPTargets.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

#region Property Access Methods
        #region internal/hidden methods (protected internal, for frameworks only) 
        protected internal string ChildAction
        {
            get { 
                return childAction; 
            }
            // Any assignment, even of the same value, sets bit 16, so Dirty writes include
            // childAction.
            set { 
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        #endregion
        #region external/visible methods (public)
        /// <summary>
        /// There is no setter and no dirty bit, so frequency changes only through LoadFromXml and
        /// is written only under WriteXmlOption.All.
        /// </summary>
        public uint Frequency
        {
            get {
                return frequency;
            }
        }
        public string Name
        {
            get {
                return name;
            }
            // Setting name ORs in bit 32. From a mask of 0 it becomes 32, and a Dirty write that
            // passes the IsDirty check then emits only the name attribute.
            set { 
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        public string Sacl
        {
            get {
                return sacl;
            }
        }
        public string UseAllARPTargets
        {
            get {
                return useAllARPTargets;
            }
        }
        #endregion
        #endregion
        #region Add/Remove Child
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and in
        /// that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion
        #region Write Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "osARPLinkMonitoringPolicy", option);
        }

        /// <summary>
        /// Attributes are written in a fixed order behind three kinds of gate. childAction, dn,
        /// name, rn, status and the extra attributes are written in any non-Dirty mode or when
        /// their bit is set; frequency, sacl and useAllARPTargets are written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object produces no element at all, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            // XmlConvert turns the uint into text, the counterpart of the XmlConvert.ToUInt32
            // parse in LoadFromXml.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("frequency", XmlConvert.ToString(frequency));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("useAllARPTargets", useAllARPTargets);
            }
            // Bit 8 gates all extra attributes together. LoadFromXml stored their keys with a
            // leading capital, and they are lowered back here, so Foo is written as foo.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute because XmlWriter rejects attributes once
            // element content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because once the reader sits
            // on an attribute node it reports false.
            bool mReadOnce = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        // A value that is not a valid uint makes ToUInt32 throw; the catch below
                        // then keeps the raw text as an extra property instead of ending the load.
                        case "frequency":
                            frequency = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "useAllARPTargets":
                            useAllARPTargets = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept with their first character
                            // upper-cased so that WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (mReadOnce) {
                return;
            }
            // Each child element becomes an object chosen by its element name and loads itself
            // recursively with the same handle. The first EndElement seen at this level closes
            // this element and ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        #endregion
        #region Meta Model

        /// <summary>
        /// The relative name is a constant with no key, unlike OsARPTarget, whose rn is built from
        /// its name.
        /// </summary>
        public static string MakeRn()
        {
            return "link-mon-pol";
        }
        #endregion

        /// <summary>
        /// Runs once before the class is first used. It builds one metadata entry per property and
        /// the class entry Meta, whose child list names OsARPTarget and whose rn pattern is the
        /// same link-mon-pol that MakeRn returns.
        /// </summary>
        static OsARPLinkMonitoringPolicy()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            FrequencyMeta = new UcsPropertyMeta("Frequency", "frequency", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Name matches 0 to 16 characters drawn from letters, digits and - . : _, so an empty
            // name passes, unlike the 1 to 16 characters OsARPTarget requires.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            UseAllARPTargetsMeta = new UcsPropertyMeta("UseAllARPTargets", "useAllARPTargets", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes", }, new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("OsARPLinkMonitoringPolicy", "osARPLinkMonitoringPolicy", "link-mon-pol", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { "OsARPTarget", }, new string[] { "read-only", }, new UcsPropertyMeta[] { DnMeta, FrequencyMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, UseAllARPTargetsMeta, });
            AccessPrivilege = new string[] { "read-only", };
        }
    }
}
