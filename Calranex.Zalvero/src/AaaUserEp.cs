/*
 * Represents a record with the fixed relative name user-ext and no fields of its own beyond
 * childAction, dn, rn and status. Its Meta lists AaaSession, AaaUser and three other class names,
 * and LoadFromXml builds whatever child elements appear through ClassFactory. WriteXml emits its
 * four attributes only under All, then the children; having no setters, it changes dirtyMask0 only
 * through MarkDirty.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    /// <summary>
    /// AAA UserEp class 
    /// </summary>
    public class AaaUserEp : ZalveroManagedObject
    {
        /// <summary>
        /// Same low-bit mask as AaaSession: 15 covers bits 1, 2, 4 and 8, which AaaUser uses for
        /// dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege;

        private string childAction;

        static AaaUserEp()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The rn pattern is the literal user-ext with no [Id] placeholder, and no property has
            // Naming access; the class-name array lists AaaSession, AaaUser and three others,
            // where the other two classes pass an empty one.
            Meta = new UcsMoMeta("AaaUserEp", "aaaUserEp", "user-ext", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] { "AaaSession", "AaaUser", "AaaUserPasswordExpiration", "AaaUserPolicy", "GenerateRandomPassword" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta });
            ModularMeta = AaaUserEpModular.Meta;
            AccessPrivilege = new string[] { "admin", "user", "read-only" };
        }

        public AaaUserEp() { }

        /// <summary>
        /// Assigns 15 outright; with no setters, this is the only place the class changes
        /// dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaUserEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a dirty container is written as a bare element around whatever
            // childWriteXml emits, since its attributes go out only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("rn", rn);
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the reader moves onto attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Stops at the first EndElement, which is this element's own because each child's
            // LoadFromXml consumes its subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Child type follows the element name and the handle's ModelType, or
                    // default(ModelType) with no handle.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no id because the rn has no naming part; it returns the same literal as Meta's rn
        /// pattern.
        /// </summary>
        public static string MakeRn()
        {
            return "user-ext";
        }
    }
}
