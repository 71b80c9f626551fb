/*
 * Holds one key object's attributes, reads them from an XML element and writes them back, either
 * in full or, under the Dirty option, only those flagged in the inherited dirtyMask0. The key's
 * type is its naming attribute, one of the three TYPE_ constants, and forms the "key-[Type]"
 * relative name that MakeRn also builds; value is a free string. Setters flag changes, LoadFromXml
 * assigns fields directly without flagging, and child elements met while loading are built and
 * loaded recursively.
 */
using Calranex.Ucs.Core;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Resources;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ImgsecKey : FenvezoManagedObject
    {
        #region Fields

        private string childAction;
        private string sacl;
        /// <summary>
        /// type and value are settable on bits 5 and 6, with childAction on bit 4; sacl has no bit
        /// and is written only under Default.
        /// </summary>
        private string type;
        private string value;
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }; 

        public const string TYPE_PRIVATE = "private";
        public const string TYPE_PUBLIC = "public";
        public const string TYPE_SHARED = "shared";

        private const uint FLD_MASK0_CHILDACTION  = 1u << 4;
        private const uint FLD_MASK0_TYPE         = 1u << 5;
        private const uint FLD_MASK0_VALUE        = 1u << 6;
        /// <summary>
        /// 0x7F spans bits 0 to 6: the inherited dn, rn, status and extra-attribute flags plus the
        /// three class bits.
        /// </summary>
        private const uint FLD_MASK0              = 0x0000007F;

        #endregion

        #region Constructors

        static ImgsecKey()
        {
		    DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		    RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		    SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		    StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		    // Type is the naming property; its allowed values are the TYPE_ constants, and Meta's
		    // "key-[Type]" pattern draws on it.
		    TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { TYPE_PRIVATE, TYPE_PUBLIC, TYPE_SHARED }, new string[] {"0-4294967295"});
		    // Value has neither a pattern nor a value list, so any string is described as
		    // acceptable.
		    ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

           // The array after the access type is empty here, unlike in ImgprovPolicy and
           // ImgprovTarget, yet LoadFromXml still builds any child elements it meets.
           Meta = new UcsMoMeta("ImgsecKey", "imgsecKey", "key-[Type]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, ValueMeta });

        }

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta ValueMeta;

        public static readonly UcsMoMeta Meta;

        #endregion

        #region Properties

        /// <summary>
        /// After this, a Dirty write emits dn, rn, status, extra attributes, childAction, type and
        /// value, but not sacl.
        /// </summary>
        public override void MarkDirty()
        { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                // Only the bit is set; rn and dn are not recomputed from the new type, so they
                // keep their earlier values.
                dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_VALUE;
                // Inside the setter "value" is the incoming parameter, so this.value is needed to
                // reach the field of the same name.
                this.value = value;
            }
        }

        #endregion

        #region Methods

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
  
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w,"imgsecKey", option);
        }

        /// <summary>
        /// Example: after setting Value on a loaded key, bit 6 is set, so a Dirty write emits an
        /// imgsecKey element carrying value plus any other flagged attributes and whatever
        /// childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
       
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", this.type);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VALUE) != 0))
            {
                w.WriteAttributeString("value", this.value);
            }

            // Extra attributes follow the known ones in the dictionary's key order, names lowered
            // back from the form LoadFromXml stored.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000008u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before attributes move the reader off the element, since IsEmptyElement on
            // an attribute node is false.
            bool inEmpty = r.IsEmptyElement; 
            SetHandle(handle);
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

                        case "type":
                            this.type = r.Value;
                            break;

                        case "value":
                            this.value = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                     
                }
                catch (Exception)
                {
                      // Whatever the switch throws, the attribute is kept as an extra entry under
                      // its raised name rather than ending the load.
                      this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

           // Reads child nodes until this element's end tag; each child element is created from
           // its name, added, then loaded recursively.
           if (!inEmpty) {
                  while (r.Read())
                  {

                         if (r.NodeType == XmlNodeType.EndElement)
                             return;

                          if (r.NodeType == XmlNodeType.Element)
                          {

                                 var obj = ClassFactory.CreateObject(r.Name);
                                 child.Add(obj);
                                 obj.LoadFromXml(r, handle);
                          };
                  }

            }
        }
		



        /// <summary>
        /// e.g. TYPE_PUBLIC gives "key-public"; the argument is not checked against the three TYPE_
        /// constants.
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("key-{0}", type);
        }

        #endregion
    }
}
