/*
 * Lets callers use ForgeTypeId values with Revit API members that take or return
 * BuiltInParameterGroup or ParameterType enums. Going in, each method casts the result of
 * FBuiltInParameterGroup.GetValue or FParameterType.GetValue to the enum, then calls the Revit
 * member on the object passed. Going out, it passes the enum's integer to GetId. The methods keep
 * no state.
 */
using Autodesk.Revit.DB;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
	public static class ForgeCalls
	{
		public static bool BindingMap_Insert(BindingMap obj, Definition key, Binding item, ForgeTypeId parameterGroup)
		{
			// Insert and ReInsert receive the same group conversion, so both treat a given
			// ForgeTypeId alike.
			return obj.Insert(key, item, (BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(parameterGroup));
		}
		public static bool BindingMap_ReInsert(BindingMap obj, Definition key, Binding item, ForgeTypeId parameterGroup)
		{
			return obj.ReInsert(key, item, (BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(parameterGroup));
		}
		public static ForgeTypeId Definition_ParameterType(Definition obj)
		{
			ParameterType ptype = obj.ParameterType;
			// A type that FParameterType does not support gives null, not an id, so callers must
			// check for null.
			if (FParameterType.IsSupported(ptype))
			{
				return FParameterType.GetId((int) ptype);
			}
			return null;
		}
		public static ForgeTypeId Definition_ParameterGroup(Definition obj)
		{
			return FBuiltInParameterGroup.GetId((int) obj.ParameterGroup);
		}
		public static FamilyParameter FamilyManager_AddParameter(FamilyManager obj, string paramName, ForgeTypeId paramGroup, ForgeTypeId paramType, bool isInstance)
		{
			// The group id and the type id are converted separately, and each goes to its own
			// enum.
			return obj.AddParameter(paramName, (BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(paramGroup), (ParameterType) FParameterType.GetValue(paramType), isInstance);
		}
		public static FamilyParameter FamilyManager_AddParameter(FamilyManager obj, ExternalDefinition paramDef, ForgeTypeId paramGroup, bool isInstance)
		{
			return obj.AddParameter(paramDef, (BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(paramGroup), isInstance);
		}
		public static FamilyParameter FamilyManager_AddParameter(FamilyManager obj, string paramName, ForgeTypeId paramGroup, Category paramCat, bool isInstance)
		{
			return obj.AddParameter(paramName, (BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(paramGroup), paramCat, isInstance);
		}
		public static FamilyParameter FamilyManager_ReplaceParameter(FamilyManager obj, FamilyParameter famParam, ExternalDefinition paramDef, ForgeTypeId paramGroup, bool isInstance)
		{
			return obj.ReplaceParameter(famParam, paramDef, (BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(paramGroup), isInstance);
		}
		public static string LabelUtils_GetLabelForGroup(ForgeTypeId group)
		{
			return LabelUtils.GetLabelFor((BuiltInParameterGroup) FBuiltInParameterGroup.GetValue(group));
		}
	}
}
