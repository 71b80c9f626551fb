/*
 * Holds one named target object's attributes, reads them from an XML element with its nested
 * children, and writes them back either in full or, under the Dirty option, only those whose bit
 * in the inherited dirtyMask0 a setter has set. LoadFromXml stores fields directly, so loading
 * marks nothing changed. Name is the only public settable attribute and forms the "target-[Name]"
 * relative name that MakeRn also builds.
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
    public class ImgprovTarget : FenvezoManagedObject
    {
        #region Fields

        /// <summary>
        /// childAction and name carry bits 4 and 5; sacl has no setter and no bit, so only
        /// LoadFromXml fills it and only a Default write sends it.
        /// </summary>
        private string childAction;
        private string name;
        private string sacl;
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }; 

        private const uint FLD_MASK0_CHILDACTION  = 1u << 4;
        private const uint FLD_MASK0_NAME         = 1u << 5;
        /// <summary>
        /// 0x3F spans bits 0 to 5: the four inherited flags for dn, rn, status and extra attributes
        /// plus this class's two.
        /// </summary>
        private const uint FLD_MASK0              = 0x0000003F;

        #endregion

        #region Constructors

        static ImgprovTarget()
        {
		    DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		    // Name takes 1 to 16 letters, digits, hyphens, dots, colons or underscores and fills
		    // the [Name] slot of the rn pattern in Meta.
		    NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
		    RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		    SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		    StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

           // The array after the access type names ImgsecKey, as ImgprovPolicy's names this class;
           // the property array must list every description assigned above.
           Meta = new UcsMoMeta("ImgprovTarget", "imgprovTarget", "target-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming,  new string[] { "ImgsecKey" },new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });

        }

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        #endregion

        #region Properties

        /// <summary>
        /// After this, a Dirty write emits dn, rn, status, extra attributes, childAction and name,
        /// but still not sacl.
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

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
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
            this.WriteXml(w,"imgprovTarget", option);
        }

        /// <summary>
        /// Under Dirty a clean object returns before anything is written, so childWriteXml is not
        /// reached in that call either.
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

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Only Default sends sacl; Dirty or any other option leaves it out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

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
            // Taken before the attribute loop, since on an attribute node IsEmptyElement reads
            // false; without it a self-closing element would have its following siblings read as
            // its children.
            bool inEmpty = r.IsEmptyElement; 
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {

                    // Each known name is a plain string store; any other name goes to xtraProperty
                    // with its first letter raised.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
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

           // Runs until this element's own end tag; nested LoadFromXml calls consume their
           // children's end tags, so a child's closing never ends this loop early.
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
        /// e.g. "t1" gives "target-t1", matching the rn pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("target-{0}", name);
        }

        #endregion
    }
}
