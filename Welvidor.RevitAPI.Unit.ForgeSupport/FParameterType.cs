/*
 * Translates ParameterType values, as ints, to Forge spec ids and back, like the group table;
 * Invalid, Text and Length are listed.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
	public static class FParameterType
	{
		// FamilyType has no id: a family type's spec depends on its category.
		static readonly Dictionary<int, ForgeTypeId> ids = new Dictionary<int, ForgeTypeId>
		{
			{ (int) ParameterType.Invalid, ForgeTypeIds.INVALID_VALUE },
			{ (int) ParameterType.Text, new ForgeTypeId("autodesk.spec:spec.string-2.0.0") },
			{ (int) ParameterType.Length, new ForgeTypeId("autodesk.spec.aec:length-2.0.0") },
		};
		/// <summary>
		/// False for FamilyType, so callers can check before GetId, which throws on a missing key.
		/// </summary>
		public static bool IsSupported(ParameterType type) => ids.ContainsKey((int) type);
		public static ForgeTypeId GetId(int value) => ids[value];
		public static int GetValue(ForgeTypeId id) => ids.First(p => p.Value.TypeId == id.TypeId).Key;
	}
}
