using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
}
