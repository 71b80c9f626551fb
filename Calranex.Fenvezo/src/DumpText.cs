namespace Calranex.Fenvezo
{
    /// <summary>
    /// XML attribute names used by FirmwareSystem.
    /// </summary>
    public static class DumpText
    {
        public const string ChildAction = "childAction";
        public const string Dn = "dn";
        public const string FsmDescr = "fsmDescr";
        public const string FsmFlags = "fsmFlags";
        public const string FsmPrev = "fsmPrev";
        public const string FsmProgr = "fsmProgr";
        public const string FsmRmtInvErrCode = "fsmRmtInvErrCode";
        public const string FsmRmtInvErrDescr = "fsmRmtInvErrDescr";
        public const string FsmRmtInvRslt = "fsmRmtInvRslt";
        public const string FsmStageDescr = "fsmStageDescr";
        public const string FsmStamp = "fsmStamp";
        public const string FsmStatus = "fsmStatus";
        public const string FsmTry = "fsmTry";
        public const string OperState = "operState";
        public const string Rn = "rn";
        public const string Sacl = "sacl";
        public const string State = "state";
        public const string Status = "status";
    }
}
