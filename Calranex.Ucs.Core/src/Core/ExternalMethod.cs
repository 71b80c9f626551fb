namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Base class of the XML API methods: a request written to the server and the reply read back
    /// into the same type, with the error code, description and result the server sets on it.
    /// </summary>
    public class ExternalMethod : UcsBase
    {
        protected uint errorCode;
        protected string errorDescr;
        protected string response;
        protected string invocationResult;

        public uint ErrorCode
        {
            get { return errorCode; }
        }

        public string ErrorDescr
        {
            get { return errorDescr; }
        }

        public string Response
        {
            get { return response; }
        }

        public string InvocationResult
        {
            get { return invocationResult; }
        }

        /// <summary>
        /// Builds a reply of this method's type that carries only an error; handles use it when
        /// the server could not be asked or answered with something else.
        /// </summary>
        public virtual ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            ExternalMethod m = new ExternalMethod();
            m.errorCode = errorCode;
            m.errorDescr = errorDescr;
            m.response = "yes";
            return m;
        }
    }
}
