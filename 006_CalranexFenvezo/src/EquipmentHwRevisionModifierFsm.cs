using Calranex.Ucs.Core.Cmrf;
using Calranex.Ucs.Core.Comm;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
}
