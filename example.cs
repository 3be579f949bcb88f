/*
 * Fills a three-item list and prints the item that Pop takes off it.
 */
#:project src
using JSON;

var list = new Il2CppSystem.Collections.Generic.List<string> { "a", "b", "c" };
Console.WriteLine(list.Pop());
