#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.MoMeta;
    using Calranex.Ucs.Core.Mo;
    using Calranex.Ucs.Core.Meta;
}
#pragma warning restore 1591
