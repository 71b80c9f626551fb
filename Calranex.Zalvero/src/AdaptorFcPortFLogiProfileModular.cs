/*
 * Builds static metadata for one managed object class: five property descriptors and one class
 * descriptor, all created once by the static constructor and exposed as read-only fields. The
 * class descriptor takes the property descriptors as an array, so they must all be assigned first.
 * Instances hold no state of their own, and the instance constructor is empty.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class AdaptorFcPortFLogiProfileModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RetriesMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TimeoutMeta;

        public static readonly UcsMoMeta Meta;

        public AdaptorFcPortFLogiProfileModular() 
        {
        }

        static AdaptorFcPortFLogiProfileModular()
        {
            // Dn and Rn are the only properties here given the numbers 0 and 255. The other
            // properties pass null in those two positions.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"INFINITE"}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Timeout is the one uint property. It is limited to 1000-255000 instead of the full
            // 0-4294967295 uint range that the string properties carry.
            TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1000-255000"});

            Meta = new UcsMoMeta("AdaptorFcPortFLogiProfile", "adaptorFcPortFLogiProfile", "fc-port-flogi", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RetriesMeta, RnMeta, StatusMeta, TimeoutMeta});

        }
    }
}
