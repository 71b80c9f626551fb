using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// A managed object of a class the library has no type for: every attribute is kept by name.
    /// </summary>
    public class UcsCentralGenericMo : GenericMo
    {
        public string UcsCentral
        {
            get { return Ucs; }
        }

        public UcsCentralGenericMo(string name = "GenericMo", string loadXml = null, BaseHandle handle = null)
            : base(name, loadXml, handle)
        {
            InitializeFromXml(name, loadXml, handle);
        }

        public override GenericMo GetCustomGenericMo(string classId)
        {
            return new UcsCentralGenericMo(classId);
        }

        public override UcsBase GetMoFromFactory(string classId)
        {
            return ClassFactory.CreateObject(classId);
        }
    }
}
