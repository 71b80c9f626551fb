/*
 * Maps class names to their metadata by reflection. An XML tag or class id becomes a type name in
 * the Calranex.Fenvezo namespace, and the type's public static Meta field is read; null is
 * returned when the type or the field is absent.
 */
using Calranex.Ucs.Core;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Fenvezo {
	public class Utils {

		public static UcsMoMeta FindMoMetaByXmlTag(string xmlTag) {
			// Capitalizes only the first character, so 'computeBlade' becomes 'ComputeBlade'; the
			// tag must be non-empty.
			string classId = xmlTag[0].ToString().ToUpper() + xmlTag.Substring(1);
			return FindMoMetaByClassId(classId);
		}

		public static UcsMoMeta FindMoMetaByClassId(string classId, bool ignoreCase = false) {
			if (!classId.StartsWith("Calranex.Fenvezo.")) {
				classId = "Calranex.Fenvezo." + classId;
			}
			// Without an assembly name, Type.GetType searches only the calling assembly and the
			// core library. Passing false returns null instead of throwing when the type is not
			// found.
			Type t = Type.GetType(classId, false, ignoreCase);

			if (t != null) {
				var metaField = t.GetField("Meta", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
				if (metaField != null) {
					// Also yields null when Meta holds something other than a UcsMoMeta.
					return metaField.GetValue(null) as UcsMoMeta;
				}
			}
			return null;
		}

		public static UcsMoMeta FindMoMetaByCaseInsensitiveClassId(string classId) {
			// Remove "Calranex.Fenvezo." prefix if present
			classId = Regex.Replace(classId, @"^Calranex\.Fenvezo\.", "");

			// Case insensitive search requires at least 2 letters (higher requirement).
			if (!string.IsNullOrEmpty(classId) && classId.Length > 1) {
				// The prefix is added back inside FindMoMetaByClassId before the case-insensitive
				// type search.
				return FindMoMetaByClassId(classId, true);
			}
			return null;
		}

	}
}
