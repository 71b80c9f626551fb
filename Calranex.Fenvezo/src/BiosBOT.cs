/*
 * Represents a read-only record whose relative name is always "bdgep" and which carries a
 * lastUpdate timestamp and a sacl string; the class converts it to and from XML. LoadFromXml
 * copies attributes into fields, keeps unknown ones in xtraProperty and recurses into nested
 * elements through ClassFactory. WriteXml emits them back and, in DirtyOnly mode, filters them by
 * the bits in dirtyMask0. ChildAction is the only property with a setter, so it is the only field
 * with a dirty bit of its own. The static constructor builds the metadata once.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BiosBOT : FenvezoManagedObject
    {
        /// <summary>
        /// This is the literal that LastUpdateMeta accepts in place of a timestamp. LastUpdate
        /// returns the raw string, so check for this value before parsing it as a date.
        /// </summary>
        public const string LAST_UPDATE_NEVER = "never";

        /// <summary>
        /// Bit 4 (value 16) is the only bit this class defines; the other masks combined below are
        /// not declared here.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;

        /// <summary>
        /// MarkDirty assigns this whole set, so a DirtyOnly write that follows it emits
        /// childAction, dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION
            | FLD_MASK0_DN
             | FLD_MASK0_RN
             | FLD_MASK0_STATUS
             | FLD_MASK0_XTRAPROPERTY;

        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta LastUpdateMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;

        /// <summary>
        /// Overwrites the mask rather than ORing into it.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = (uint) FLD_MASK0;
        }

        #region Property methods

        private string childAction;
        
        /// <summary>
        /// lastUpdate and sacl are filled only by LoadFromXml, because their properties have no
        /// setters.
        /// </summary>
        private string lastUpdate;
        
        private string sacl;

        /// <summary>
        /// Invisible field specially used for inserting a ChildAction tag. 
        /// Do not use this to determine the state of a managed object as the value returned can be confusing. Use status field if want to determine MO state.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                // Setting ChildAction raises bit 4, so DirtyOnly writes include childAction.
                // LoadFromXml assigns the field directly and raises no bit.
                this.childAction = value;
                dirtyMask0 |= (uint) FLD_MASK0_CHILDACTION;
            }
        }

        public string LastUpdate
        {
            get { return this.lastUpdate; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        #endregion

        /// <summary>
        /// Adds to the same child list that LoadFromXml fills. The cast throws if mo is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        #region WriteXml methods

        /// <summary>
        /// This method writes this managed object with name biosBOT in XML format using XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "biosBOT", option);
        }

        /// <summary>
        /// This method writes this managed object in XML format using XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode an unchanged object writes no element at all.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || ((uint) (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // lastUpdate and sacl carry no dirty bit and are written only in Default mode.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lastUpdate", lastUpdate);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // Extra attributes are written back with FirstCharLower applied to the key that
            // LoadFromXml stored.
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region LoadFromXml methods

        /// <summary>
        /// This method reads managed object in XML format.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Assigning fields here raises no dirty bits. Any other attribute name goes to
                    // xtraProperty, with FirstCharUpper applied to its key.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastUpdate":
                            this.lastUpdate = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Nested elements become children through ClassFactory, and each one consumes its own
            // subtree. This element's end tag ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element) continue;
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        #endregion

        /// <summary>
        /// Takes no arguments because the relative name is fixed: the result is always "bdgep", the
        /// same as the rn pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("{0}",  "bdgep");
        }

        public BiosBOT()
        {
        }

        static BiosBOT()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new [] {"0-4294967295"});
            // The pattern accepts four digits, two, two, then T and three pairs of two digits
            // separated by colons, optionally followed by a dot and three digits.
            // LAST_UPDATE_NEVER is listed beside it.
            LastUpdateMeta = new UcsPropertyMeta("LastUpdate", "lastUpdate", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new [] {LAST_UPDATE_NEVER}, new [] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new [] {"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new [] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new [] {"0-4294967295"});

            // Registers the class under biosBOT, with BiosBootDevGrp in the string list that
            // ApeVirtualMediaBoot leaves empty and read-only as its privilege. AccessPrivilege
            // repeats that privilege.
            Meta = new UcsMoMeta("BiosBOT", "biosBOT", "bdgep", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new [] {"BiosBootDevGrp"}, new [] {"read-only"}, new[] {DnMeta, LastUpdateMeta, RnMeta, SaclMeta, StatusMeta});
            AccessPrivilege = new [] {"read-only"};
        }
    }
}
