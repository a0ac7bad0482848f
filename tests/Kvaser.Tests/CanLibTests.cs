/*
 * Checks that ToLongT/ToUlongT round-trips to native integers keep values, with -1 becoming
 * nuint.MaxValue as an unsigned value.
 */
using System.Runtime.InteropServices;
using Kvaser.CanLib;
using Xunit;

public class CanLibTests
{
    [Fact]
    public void LongConversionsKeepTheValue()
    {
        Assert.Equal((nint)(-42), (-42).ToLongT().ToIntPtr());
        Assert.Equal((nuint)123456789, 123456789L.ToUlongT().ToUIntPtr());
        Assert.Equal(nuint.MaxValue, (-1L).ToUlongT().ToUIntPtr());
    }
}
