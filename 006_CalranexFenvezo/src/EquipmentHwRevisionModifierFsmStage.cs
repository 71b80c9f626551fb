using Calranex.Ucs.Core.Cmrf;
using Calranex.Ucs.Core.Gtss;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Exception;

namespace Calranex.Fenvezo
{
}
