/*
 * Provides one shared default-constructed ForgeTypeId named as the invalid value.
 */
using Autodesk.Revit.DB;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
	public static class ForgeTypeIds
	{
		public static readonly ForgeTypeId INVALID_VALUE = new ForgeTypeId();
	}
}
