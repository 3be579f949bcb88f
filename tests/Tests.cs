/*
 * Checks that Pop returns a list's items from last to first, then throws Il2CppException once the
 * list is empty.
 */
#:package xunit.v3@3.2.2
#:project ../src
using JSON;
using Xunit;

public class PopTests
{
    [Fact]
    public void PopTakesLastItemThenThrowsWhenEmpty()
    {
        var list = new Il2CppSystem.Collections.Generic.List<int> { 1, 2 };
        Assert.Equal(2, list.Pop());
        Assert.Equal(1, list.Pop());
        Assert.Throws<Il2CppInterop.Runtime.Il2CppException>(() => list.Pop());
    }
}
