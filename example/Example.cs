/*
 * Builds small operation trees from integer and string constants, then prints each node's type
 * name, data type and variable dependence, and the string's value.
 */
#:project ../src/Jace.csproj
using Jace.Operations;

var one = new Constant<int>(Jace.DataType.Integer, 1);
var three = new Constant<int>(Jace.DataType.Integer, 3);
var text = new StringConstant("hello");
Operation[] nodes = { new BitAnd(new BitNot(one), three), new ShiftLeft(one, three), text };
foreach (var node in nodes)
    Console.WriteLine($"{node.GetType().Name}: {node.DataType}, depends on variables: {node.DependsOnVariables}");
Console.WriteLine($"StringConstant value: {text.Value}");
