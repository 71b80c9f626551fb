/*
 * Models the managed object found under the fixed relative name "contexts", with metadata that
 * lists three feature-related child classes. Reading and writing follow one pattern. LoadFromXml
 * copies attributes into fields without marking anything dirty and recurses into child elements
 * through ClassFactory. Setters and MarkDirty record changes in dirtyMask0, which WriteXml
 * consults when asked for DirtyOnly output. Attributes with no matching field travel through
 * xtraProperty in both directions.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class FeatureContextEp : FenvezoManagedObject
    {
        #region Constructor

        public FeatureContextEp()
        {
        }

        /// <summary>
        /// Builds the shared metadata once. Dn and Rn are limited to 0–256 characters. Sacl and
        /// Status are limited by comma-separated token patterns of at most five and four entries
        /// respectively. The rn template "contexts" agrees with MakeRn, and
        /// FeatureDefinitionInstance, FeatureFruCapProviderInstance and FeatureProviderInstance are
        /// the permitted child classes.
        /// </summary>
        static FeatureContextEp()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("FeatureContextEp", "featureContextEp", "contexts", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput,
                new string[] { "FeatureDefinitionInstance", "FeatureFruCapProviderInstance", "FeatureProviderInstance" },
                new string[] { "" },
                new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }
        #endregion
        #region Constants

        /// <summary>
        /// dirtyMask0 bits as WriteXml reads them: 1 dn, 2 rn, 4 status, 8 extra attributes, 16
        /// childAction. Their union is 31, which FLD_MASK0 holds.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0 = 31u;

        #endregion

        #region Meta

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;

        #endregion

        #region Fields

        private string childAction;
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
                // Records the change so DirtyOnly output carries the childAction attribute.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Name: Sacl<br/>
        /// Since: 3.0.2a<br/>
        /// </summary>
        public string Sacl {
            // Read-only here. It is filled only from XML and, lacking a dirty bit, is emitted only
            // when the option is All.
            get
            {
                return this.sacl;
            }
        }


        #endregion

        #region Methods

        public override void MarkDirty()
        {
            // Sets all five tracked bits. Every attribute except sacl then appears in DirtyOnly
            // output.
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // A ManagedObject that is not a UcsBase makes this cast throw InvalidCastException.
            this.child.Add((UcsBase)mo);
        }

        #region Xml Serialization

        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "featureContextEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // A clean object under DirtyOnly produces no output, and its children are skipped with
            // it.
            if (option == WriteXmlOption.DirtyOnly)
            {
                if (!this.IsDirty())
                    return;
            }
            w.WriteStartElement(localName);

            // The pattern below writes an attribute unconditionally for options other than
            // DirtyOnly, and otherwise only when its mask bit is set.
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & 1u)))
            {
                w.WriteAttributeString("dn", this.dn);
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
                // Unknown attributes round-trip through a first-letter case change. For example,
                // "abcDef" is stored as "AbcDef" and written back as "abcDef".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Create MO from XML

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, because on an attribute node the reader
            // reports false. A true value means there are no child elements to parse.
            bool started = r.IsEmptyElement;
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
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

                        default:
                            // Any attribute without a field of its own is kept rather than
                            // dropped.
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

            // The first EndElement seen here is this element's own, since each nested LoadFromXml
            // consumes its child's subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child type from the element name. The child is
                    // attached first, then loaded with the same handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion
        #endregion
        public static string MakeRn()
        {
            return "contexts";
        }
    }


}
