namespace Calranex.Fenvezo
{
    /// <summary>
    /// XML element and attribute names used by FabricNetflowCollector.
    /// </summary>
    public static class NamingConstants
    {
        public const string childAction = "childAction";
        public const string descr = "descr";
        public const string dn = "dn";
        public const string fabricNetflowCollector = "fabricNetflowCollector";
        public const string flowProtocol = "flowProtocol";
        public const string id = "id";
        public const string locale = "locale";
        public const string name = "name";
        public const string port = "port";
        public const string rn = "rn";
        public const string sacl = "sacl";
        public const string sourceVlan = "sourceVlan";
        public const string sourceVlanDn = "sourceVlanDn";
        public const string status = "status";
        public const string transport = "transport";
        public const string type = "type";
    }
}
