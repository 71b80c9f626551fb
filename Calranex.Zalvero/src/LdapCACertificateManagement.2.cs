#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
}
#pragma warning restore 1591
