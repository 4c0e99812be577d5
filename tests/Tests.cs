/*
 * Checks the product key's constructors and the ForgeCalls wrappers against the Revit stubs,
 * confirming that Forge ids reach the enum-based calls and come back unchanged.
 */
using System;
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeSupport;
using Welvidor.RevitCommonUtils;
using Xunit;
using F = Welvidor.RevitAPI.Unit.ForgeSupport.ForgeCalls;

public class Tests
{
	const string Data = "autodesk.parameter.group:data-1.0.0", Text = "autodesk.parameter.group:text-1.0.0", Str = "autodesk.spec:spec.string-2.0.0";

	[Fact]
	public void ProductKey()
	{
		var k = new CQbProductKey("a", 3);
		Assert.Equal(("a", 3), (k.id, k.partClassId));
		k = new CQbProductKey();
		Assert.Equal(("", -1), (k.id, k.partClassId));
		Assert.Throws<ArgumentNullException>(() => new CQbProductKey(null, 1));
		Assert.Throws<ArgumentNullException>(() => new CQbProductKey("", 1));
	}

	[Fact]
	public void BindingMap()
	{
		var m = new BindingMap();
		var d = new Definition();
		var b = new Binding();
		Assert.True(F.BindingMap_Insert(m, d, b, new ForgeTypeId(Data)));
		Assert.Equal(Data, F.Definition_ParameterGroup(d).TypeId);
		// The stub's Insert refuses a definition already bound, so the group stays Data until
		// ReInsert.
		Assert.False(F.BindingMap_Insert(m, d, b, new ForgeTypeId(Text)));
		Assert.True(F.BindingMap_ReInsert(m, d, b, new ForgeTypeId(Text)));
		Assert.Equal(Text, F.Definition_ParameterGroup(d).TypeId);
		// The stub's label is the enum name, so the Text id maps back to PG_TEXT.
		Assert.Equal("PG_TEXT", F.LabelUtils_GetLabelForGroup(new ForgeTypeId(Text)));
	}

	[Fact]
	public void FamilyParameters()
	{
		var fm = new FamilyManager();
		var a = F.FamilyManager_AddParameter(fm, "a", new ForgeTypeId(Data), new ForgeTypeId(Str), true);
		var c = F.FamilyManager_AddParameter(fm, "c", ForgeTypeIds.INVALID_VALUE, new Category(), false);
		var e = new ExternalDefinition { Name = "e", ParameterType = ParameterType.Text };
		var s = F.FamilyManager_AddParameter(fm, e, new ForgeTypeId(Text), false);
		var r = F.FamilyManager_ReplaceParameter(fm, a, e, new ForgeTypeId(Data), true);
		// ReplaceParameter removes a and appends its replacement, so the order becomes c, s, r.
		Assert.Equal(new[] { c, s, r }, fm.Parameters);
		// The removed a keeps its definition, whose Str spec became ParameterType.Text.
		Assert.Equal((BuiltInParameterGroup.PG_DATA, ParameterType.Text, BuiltInParameterGroup.PG_TEXT), (r.Definition.ParameterGroup, a.Definition.ParameterType, s.Definition.ParameterGroup));
		Assert.Equal(Str, F.Definition_ParameterType(s.Definition).TypeId);
		// The Category overload yields FamilyType, which has no spec id, hence null.
		Assert.Null(F.Definition_ParameterType(c.Definition));
		Assert.Same(ForgeTypeIds.INVALID_VALUE, F.Definition_ParameterGroup(c.Definition));
		// A default Definition has ParameterType Invalid, whose stored instance must come back.
		Assert.Same(ForgeTypeIds.INVALID_VALUE, F.Definition_ParameterType(new Definition()));
	}
}
