// Plain stand-in for Revit's API (Autodesk.Revit.DB), which runs only inside Revit: only what this project calls.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
	public enum BuiltInParameterGroup { INVALID = -1, PG_DATA, PG_TEXT }
	public enum ParameterType { Invalid, Text, Length, FamilyType }
	public class ForgeTypeId
	{
		public ForgeTypeId() : this("") { }
		public ForgeTypeId(string typeId) { TypeId = typeId; }
		public string TypeId { get; }
	}
	public class Definition
	{
		public string Name;
		public ParameterType ParameterType;
		public BuiltInParameterGroup ParameterGroup;
	}
	public class ExternalDefinition : Definition { }
	public class Binding { }
	public class Category { }
	public class FamilyParameter
	{
		public Definition Definition;
		public bool IsInstance;
	}
	public class BindingMap
	{
		readonly Dictionary<Definition, Binding> map = new Dictionary<Definition, Binding>();
		public bool Insert(Definition key, Binding item, BuiltInParameterGroup group) => !map.ContainsKey(key) && ReInsert(key, item, group);
		public bool ReInsert(Definition key, Binding item, BuiltInParameterGroup group)
		{
			map[key] = item;
			key.ParameterGroup = group;
			return true;
		}
	}
	public class FamilyManager
	{
		public List<FamilyParameter> Parameters = new List<FamilyParameter>();
		/// <summary>
		/// Accepts any name, even one already in the list; Revit throws on a duplicate family
		/// parameter name.
		/// </summary>
		public FamilyParameter AddParameter(string name, BuiltInParameterGroup group, ParameterType type, bool isInstance)
		{
			var p = new FamilyParameter { Definition = new Definition { Name = name, ParameterGroup = group, ParameterType = type }, IsInstance = isInstance };
			Parameters.Add(p);
			return p;
		}
		public FamilyParameter AddParameter(ExternalDefinition def, BuiltInParameterGroup group, bool isInstance) => AddParameter(def.Name, group, def.ParameterType, isInstance);
		public FamilyParameter AddParameter(string name, BuiltInParameterGroup group, Category cat, bool isInstance) => AddParameter(name, group, ParameterType.FamilyType, isInstance);
		public FamilyParameter ReplaceParameter(FamilyParameter param, ExternalDefinition def, BuiltInParameterGroup group, bool isInstance)
		{
			Parameters.Remove(param);
			return AddParameter(def, group, isInstance);
		}
	}
	public static class LabelUtils
	{
		/// <summary>
		/// Gives the enum name, such as PG_TEXT, unlike Revit, which returns the group's display
		/// label.
		/// </summary>
		public static string GetLabelFor(BuiltInParameterGroup group) => group.ToString();
	}
}
