/*
 * Binds a Length definition under the group id given as first argument, data by default, then
 * prints its spec id, group id and group label.
 */
#:project Welvidor.RevitAPI.Unit.ForgeSupport
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeSupport;

var d = new Definition { Name = "Width", ParameterType = ParameterType.Length };
ForgeCalls.BindingMap_Insert(new BindingMap(), d, new Binding(), new ForgeTypeId(args.Length > 0 ? args[0] : "autodesk.parameter.group:data-1.0.0"));
var g = ForgeCalls.Definition_ParameterGroup(d);
Console.WriteLine($"{ForgeCalls.Definition_ParameterType(d).TypeId} {g.TypeId} {ForgeCalls.LabelUtils_GetLabelForGroup(g)}");
