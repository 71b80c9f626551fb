/*
 * Plain holder for progress, status and dn strings, with no behavior of its own.
 */
using System;

namespace Calranex.Zalvero
{
    public class KmipStatus
    {
        public string Progress { get; set; }

        public string Status { get; set; }

        public string Dn { get; set; }
    }
}
