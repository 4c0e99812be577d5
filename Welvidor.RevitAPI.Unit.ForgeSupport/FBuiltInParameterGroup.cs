/*
 * Translates BuiltInParameterGroup values, as ints, to Forge group ids and back through one static
 * table holding INVALID, PG_DATA and PG_TEXT.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
	public static class FBuiltInParameterGroup
	{
		static readonly Dictionary<int, ForgeTypeId> ids = new Dictionary<int, ForgeTypeId>
		{
			{ (int) BuiltInParameterGroup.INVALID, ForgeTypeIds.INVALID_VALUE },
			{ (int) BuiltInParameterGroup.PG_DATA, new ForgeTypeId("autodesk.parameter.group:data-1.0.0") },
			{ (int) BuiltInParameterGroup.PG_TEXT, new ForgeTypeId("autodesk.parameter.group:text-1.0.0") },
		};
		public static ForgeTypeId GetId(int value) => ids[value];
		/// <summary>
		/// Compares TypeId strings, so a new but equal ForgeTypeId matches; an id with no match
		/// throws from First.
		/// </summary>
		public static int GetValue(ForgeTypeId id) => ids.First(p => p.Value.TypeId == id.TypeId).Key;
	}
}
