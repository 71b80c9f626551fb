
/*
 * A distinct UcsException subtype that passes an error code and description unchanged to its base
 * constructor.
 */
namespace Calranex.Ucs.Core
{
    public class UcsLoginException : UcsException
    {
        public UcsLoginException(string errorCode, string errorDesc)
            : base(errorCode, errorDesc)
        {
        }
    }
}
