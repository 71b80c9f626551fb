/*
 * Models a feature definition identified by a name and a revision, with its relative name built as
 * "feature-[Name]-revision-[Revision]" and no child classes listed in its metadata. Besides the
 * common dn, rn, status, sacl and childAction attributes, it holds a read-only description and two
 * naming properties whose setters mark dirty bits. LoadFromXml copies attributes into fields
 * without setting any dirty bits and builds any nested elements through ClassFactory. WriteXml
 * emits the attributes in alphabetical order. Under DirtyOnly it emits only those whose bits are
 * set, while description and sacl appear only under All. Unrecognised attributes are held in
 * xtraProperty and written back.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class FeatureDefinition : FenvezoManagedObject
    {
        #region Constructor

        public FeatureDefinition()
        {
        }

        /// <summary>
        /// Runs once, before first use. Description accepts up to 256 characters from the listed
        /// set of letters, digits, space and punctuation. Name and Revision are Naming properties,
        /// and Revision must be 1–510 characters long. The rn template combines those two
        /// properties, matching MakeRn. An empty child-class list means the metadata names no child
        /// types.
        /// </summary>
        static FeatureDefinition()
        {
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("FeatureDefinition", "featureDefinition", "feature-[Name]-revision-[Revision]", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput,
                new string[0],
                new string[] { "" },
                new UcsPropertyMeta[] { DescriptionMeta, DnMeta, NameMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }
        #endregion
        #region Constants

        /// <summary>
        /// dirtyMask0 bits in this class: 1 dn, 2 rn, 4 status, 8 extra attributes, 16 childAction,
        /// 32 name, 64 revision. FLD_MASK0 is 1+2+4+8+16+32+64 = 127, every bit at once.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_REVISION = 64u;
        private const uint FLD_MASK0 = 127u;

        #endregion

        #region Meta

        public static readonly UcsPropertyMeta DescriptionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;

        #endregion

        #region Fields

        private string childAction;
        private string description;
        private string name;
        private string revision;
        private string sacl;

        #endregion

        #region Properties

        /// <summary>
        /// Name: ChildAction<br/>
        /// Since: 3.0.2a<br/>
        /// ChildAction used in Enum represents the action to be performed on the sub-tree<br/>
        /// of the given object.If the child action value is NONE, only the local managed<br/>
        /// object will be operated on by the command.If the child action value is DELETE_NON_CONTAINED,<br/>
        /// all contained objects of a local managed object will be deleted.If the child<br/>
        /// action value is DELETE_NON_CONTAINED and the local object is also to be deleted,<br/>
        /// then this can be done using one OM request with DELETE_ALL value on ChildAction<br/>
        /// <br/>
        ///<hr>
              /// None.<br/>
              /// DeleteNonContained.<br/>
              /// DeleteAll.<br/>
        ///<hr>
        /// <br/>
        /// </summary>
        protected internal string ChildAction {
            get
            {
                return this.childAction;
            }
            set
            {
                // Marks childAction for DirtyOnly output before storing the new value.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Name: Description<br/>
        /// Since: 3.0.2a<br/>
        /// </summary>
        public string Description {
            // Only LoadFromXml assigns this. Having no dirty bit, it is written only under
            // WriteXmlOption.All.
            get
            {
                return this.description;
            }
        }

        /// <summary>
        /// Name: Name<br/>
        /// Since: 3.0.2a<br/>
        /// The device driver feature name.<br/>
        /// Usage guidelines:<br/>
        /// The device driver feature name.<br/>
        /// <br/>
        /// </summary>
        public string Name {
            get
            {
                return this.name;
            }
            set
            {
                // Flags bit 32 so name is sent under DirtyOnly. Setting Name does not rebuild rn;
                // MakeRn derives the rn from name and revision.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Name: Revision<br/>
        /// Since: 3.0.2a<br/>
        /// The device driver revision number that matches device driver protocol.<br/>
        /// Usage guidelines:<br/>
        /// The device driver revision number that matches device driver protocol.<br/>
        /// <br/>
        ///<hr>
              /// [min-size="1"]<br/>
              /// [max-size="510"]<br/>
              /// Min length is 1 and Max length is 510<br/>
        ///<hr>
        /// <br/>
        /// </summary>
        public string Revision {
            get
            {
                return this.revision;
            }
            set
            {
                // Flags bit 64 for DirtyOnly output. The 1–510 length bounds live in RevisionMeta
                // and are not checked by this setter.
                this.dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
            }
        }

        /// <summary>
        /// Name: Sacl<br/>
        /// Since: 3.0.2a<br/>
        /// </summary>
        public string Sacl {
            get
            {
                return this.sacl;
            }
        }

        #endregion

        #region Methods

        public override void MarkDirty()
        {
            // Sets all seven bits, so DirtyOnly output includes childAction, dn, name, revision,
            // rn, status and the extra attributes. Description and sacl are still omitted because
            // they have no bits.
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #region Xml Serialization

        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "featureDefinition", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // When IsDirty returns false under DirtyOnly, the method returns before opening the
            // element, so neither this object nor its children are written.
            if (option == WriteXmlOption.DirtyOnly)
            {
                if (!this.IsDirty())
                    return;
            }
            w.WriteStartElement(localName);

            // Each masked attribute is written under any option other than DirtyOnly. Under
            // DirtyOnly it is written only if its bit is set. For example, after setting only
            // Revision, DirtyOnly writes revision alone, plus whatever childWriteXml emits for
            // children.
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Like sacl, description has no dirty bit, so it is excluded from both DirtyOnly and
            // any other partial option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("description", this.description);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 1u)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_REVISION)))
            {
                w.WriteAttributeString("revision", this.revision);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 2u)))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 4u)))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 8u)))
            {
                // Keys were capitalised on load and are lowered here. For example, "extraKey" is
                // read, stored as "ExtraKey" and written as "extraKey".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Child elements follow the attributes and precede the closing tag, so they nest
            // inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Create MO from XML

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, since on an attribute node the reader reports
            // false. When true, the element has no content and the method stops after the
            // attributes.
            bool started = r.IsEmptyElement;
            base.SetHandle(handle);

            // Direct field assignment keeps dirtyMask0 unchanged, so a loaded object does not
            // count its attributes as edits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "description":
                            this.description = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "revision":
                            this.revision = r.Value;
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
                            // Attributes with no matching field are preserved with a capitalised
                            // key for later output.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (started)
            {
                return;
            }

            // Reading stops at the first EndElement. Nested elements consume their own subtrees in
            // their LoadFromXml calls, so that EndElement closes this definition.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory. The new object is
                    // added to child and then loaded with the same handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Inserts both values without escaping, for example name "abc" and revision "2" give
        /// "feature-abc-revision-2". A null argument formats as empty text, so a null name gives
        /// "feature--revision-2".
        /// </summary>
        public static string MakeRn(string name, string revision)
        {
            return string.Format("feature-{0}-revision-{1}", name, revision);
        }
    }
}
