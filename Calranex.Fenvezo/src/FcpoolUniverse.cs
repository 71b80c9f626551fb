/*
 * Represents a managed object whose relative name is always "wwn", pairing static metadata with
 * XML reading and writing. LoadFromXml fills fields directly from attributes and builds children
 * recursively through ClassFactory, so loading leaves dirtyMask0 unchanged. The ChildAction setter
 * and MarkDirty set bits in dirtyMask0. WriteXml checks those bits under DirtyOnly, so only
 * changed attributes are sent. Attributes the class does not recognise are kept in xtraProperty
 * and written back out.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class FcpoolUniverse : FenvezoManagedObject
    {
        #region Constructor

        public FcpoolUniverse()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used. Dn and Rn are bounded to 0–256 characters.
        /// Sacl allows up to five comma-separated tokens from none, del, mod, addchild and cascade.
        /// Status allows up to four tokens from removed, created, modified and deleted. The rn
        /// template "wwn" matches MakeRn, and FcpoolAddr and FcpoolFormat are the listed child
        /// classes.
        /// </summary>
        static FcpoolUniverse()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("FcpoolUniverse", "fcpoolUniverse", "wwn", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput,
                new string[] { "FcpoolAddr", "FcpoolFormat" },
                new string[] { "read-only" },
                new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
        #endregion
        #region Constants

        /// <summary>
        /// Bits of dirtyMask0 as tested in WriteXml: 1 dn, 2 rn, 4 status, 8 extra attributes, 16
        /// childAction. FLD_MASK0 is their union: 1+2+4+8+16 = 31.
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
        /// Since: 1.0.1e<br/>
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
                // The bit is set alongside the value so that a DirtyOnly write includes
                // childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Name: Sacl<br/>
        /// Since: 3.0.2a<br/>
        /// </summary>
        public string Sacl {
            // No setter and no dirty bit. Only LoadFromXml assigns it, and WriteXml emits it only
            // under WriteXmlOption.All.
            get
            {
                return this.sacl;
            }
        }


        #endregion

        #region Methods

        public override void MarkDirty()
        {
            // Overwrites the mask with every tracked bit, so a following DirtyOnly write emits
            // childAction, dn, rn, status and the extra attributes. Sacl is still omitted because
            // it has no bit.
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        #region Xml Serialization

        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fcpoolUniverse", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // If IsDirty returns false under DirtyOnly, nothing at all is written: no element, no
            // attributes and no children.
            if (option == WriteXmlOption.DirtyOnly)
            {
                if (!this.IsDirty())
                    return;
            }
            w.WriteStartElement(localName);

            // Each masked attribute below is written under any option other than DirtyOnly. Under
            // DirtyOnly it is written only when its bit is set.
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
                // Keys are stored with a capitalised first letter by LoadFromXml and lowered again
                // here. For example, an incoming "fooBar" is kept as "FooBar" and written back as
                // "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after this object's attributes and before its end tag, so they
            // nest inside the element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Create MO from XML

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because the reader reports false for
            // IsEmptyElement while positioned on an attribute. When true, the element has no
            // content to read.
            bool started = r.IsEmptyElement;
            base.SetHandle(handle);

            // Fields are assigned directly rather than through setters, so a freshly loaded object
            // carries no dirty bits from its attributes.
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

            // Each child's own LoadFromXml consumes its subtree, so the first EndElement reached
            // here closes this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class through ClassFactory. The child is added
                    // before it loads and receives the same handle.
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
            return "wwn";
        }
    }


}
