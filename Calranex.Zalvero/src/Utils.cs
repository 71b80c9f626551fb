namespace Calranex.Zalvero
{
    using System;
    using System.Text.RegularExpressions;
    using Ucs.Core;
    using System.Reflection;

    public class Utils
    {
        public static UcsMoMeta FindMoMetaByXmlTag(string xmlTag, bool isModular = false)
        {
            // Uppercases the first letter, e.g. "mgmtIf" becomes "MgmtIf"; an empty tag throws
            // here.
            var ClassId = xmlTag.ToString()[0].ToString().ToUpper() + xmlTag.Substring(1);
            return FindMoMetaByClassId(ClassId, isModular: isModular);
        }

        public static UcsMoMeta FindMoMetaByClassId(string classId, bool ignoreCase = false, bool isModular = false)
        {
            if (isModular)
            {
                // The suffix is added before the namespace check, so a modular lookup always
                // targets the "...Modular" type.
                classId += "Modular";
            }
            if (!classId.StartsWith("Calranex.Zalvero."))
            {
                classId = "Calranex.Zalvero." + classId;
            }

            // Looks only in the calling assembly and mscorlib unless the name is
            // assembly-qualified, and returns null instead of throwing when the type is missing.
            var type = Type.GetType(classId, false, ignoreCase);
            if (type != null)
            {
                // The metadata lives in a public static field named Meta; types without it yield
                // null.
                var field1 = type.GetField("Meta", BindingFlags.Static | BindingFlags.Public);
                if (field1 != null)
                {
                    return field1.GetValue(null) as UcsMoMeta;
                }
            }

            return null;
        }

        /// <summary>
        /// Find the meta information of a managed object by its case insensitive class ID.
        /// Pattern that the meta's class ID should follow: "Calranex.Zalvero.(ClassId)".
        /// </summary>
        /// <param name="classId">The class name or XML element name.</param>
        /// <param name="isModular">True for E-Series.</param>
        public static UcsMoMeta FindMoMetaByCaseInsensitiveClassId(string classId, bool isModular = false)
        {
            classId = Regex.Replace(classId, @"^Calranex\.Zalvero\.", "");
            // Names of one character or less return null without a lookup.
            if(!string.IsNullOrEmpty(classId) && classId.Length > 1)
               return FindMoMetaByClassId(classId, true, isModular);

           return null;
        }
    }
}
