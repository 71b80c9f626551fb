using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace FenvezoExample
{
    /// <summary>
    /// Builds a configResolveClass request with the library's method and filter classes and prints
    /// the XML it sends; then reads the reply beside this program (reply.xml) through ClassFactory
    /// and LoadFromXml and prints the typed objects it holds.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The blades of chassis 1 whose model starts with FVZ-B100.
            FilterFilter filter = new FilterFilter();
            AndFilter and = new AndFilter();
            and.AddChild(new EqFilter { Class = "computeBlade", Property = "chassisId", Value = "1" });
            and.AddChild(new WcardFilter { Class = "computeBlade", Property = "model", Value = "^FVZ-B100" });
            filter.AddChild(and);

            // MethodFactory.ConfigResolveClass builds the same request and sends it through a handle;
            // here it is built by hand, so it can be printed without a server.
            ConfigResolveClass request = new ConfigResolveClass();
            request.Cookie = "1765620000/6a1e4b5c-0d2f-4c11-9a3e-5f0c2b7d8e91";
            request.ClassId = "computeBlade";
            request.InHierarchical = "true";
            request.InFilter = filter;
            Console.WriteLine("Request:");
            Console.WriteLine(request.ToXml(WriteXmlOption.Dirty));
            Console.WriteLine();

            string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "reply.xml");
            UcsBase reply;
            using (XmlReader r = XmlReader.Create(path))
            {
                r.MoveToContent();
                reply = ClassFactory.CreateObject(r.Name);
                reply.LoadFromXml(r);
            }

            ConfigResolveClass answer = reply as ConfigResolveClass;
            if (answer == null)
            {
                Console.WriteLine("The reply is not a configResolveClass reply: " + reply.GetType().Name);
                return 1;
            }
            if (answer.ErrorCode != 0)
            {
                Console.WriteLine("Error {0}: {1}", answer.ErrorCode, answer.ErrorDescr);
                return 1;
            }

            Console.WriteLine("Reply:");
            foreach (UcsBase mo in answer.OutConfigs.GetChild())
            {
                Print(mo, "  ");
            }
            return 0;
        }

        private static void Print(UcsBase mo, string indent)
        {
            ComputeBlade blade = mo as ComputeBlade;
            FenvezoGenericMo generic = mo as FenvezoGenericMo;
            ManagedObject managed = mo as ManagedObject;
            if (blade != null)
            {
                Console.WriteLine("{0}ComputeBlade {1}: {2}, serial {3}, {4} CPUs, {5} cores, {6} threads, {7} MB at {8}, service profile '{9}'",
                    indent, blade.Dn, blade.Model, blade.Serial, blade.NumOfCpus, blade.NumOfCores, blade.NumOfThreads,
                    blade.TotalMemory, blade.MemorySpeed, blade.AssignedToDn);
            }
            else if (generic != null)
            {
                Console.WriteLine("{0}{1} (generic object) {2}: {3}", indent, generic.ClassId, generic.Dn,
                    string.Join(", ", Array.ConvertAll(generic.Attributes, a => a + "=" + generic.GetAttribute(a))));
            }
            else if (managed != null)
            {
                Console.WriteLine("{0}{1} {2}", indent, mo.GetType().Name, managed.Dn);
            }
            if (managed != null && generic == null)
            {
                foreach (KeyValuePair<string, string> kvp in managed.XtraProperty)
                {
                    Console.WriteLine("{0}  XtraProperty {1} = {2}", indent, kvp.Key, kvp.Value);
                }
            }
            foreach (UcsBase child in mo.GetChild())
            {
                Print(child, indent + "  ");
            }
        }
    }
}
