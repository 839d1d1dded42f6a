using System;
using Xunit;

namespace ZoomProject.Tests
{
    /// <summary>The rules Module1's handlers and plumbing rest on, as far as a 64-bit process lets them hold.</summary>
    public unsafe class WrapperRuntimeTests
    {
        [Fact]
        public void KeyCopyIsNullForANullBufferOrANonPositiveLength()
        {
            sbyte* key = stackalloc sbyte[] { 4, 5 };

            Assert.Null(Module1.ToManagedBytes(null, 2));
            Assert.Null(Module1.ToManagedBytes(key, 0));
            Assert.Null(Module1.ToManagedBytes(key, -1));
            Assert.Equal(new byte[] { 4 }, Module1.ToManagedBytes(key, 1));
        }

        [Fact]
        public void UnixTimesConvertBothWaysInUtcTruncatingTowardZero()
        {
            DateTime day = Module1.hcw(86400);
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), day);
            Assert.Equal(DateTimeKind.Utc, day.Kind);
            Assert.Equal(new DateTime(1969, 12, 31, 23, 59, 59, DateTimeKind.Utc), Module1.FromUnixSeconds(-1));

            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            Assert.Equal(1700000000L, Module1.ToUnixSeconds(Module1.FromUnixSeconds(1700000000)));
            Assert.Equal(90L, Module1.ToUnixSeconds(epoch.AddSeconds(90.9)));
            Assert.Equal(0L, Module1.ToUnixSeconds(epoch.AddSeconds(-0.5)));
        }

        [Fact]
        public void WideCharComparisonsOrderByCodeUnitAndStopAtTheCount()
        {
            fixed (char* e = "\u00e9", z = "z", ab = "ab\0x", abSame = "ab\0y")
            {
                Assert.Equal(1, Module1.wmemcmp(e, z, 1));
                Assert.Equal(-1, Module1.CompareWideChars(z, e, 1));
                Assert.Equal(0, Module1.wmemcmp(ab, abSame, 3));
                Assert.Equal(-1, Module1.wmemcmp(ab, abSame, 4));
                Assert.Equal(0, Module1.wmemcmp(null, null, 0));
                Assert.Equal(0, Module1.CompareWideChars(null, null, 0));
            }
        }

        [Fact]
        public void FunctionSlotAtByte36IsSetReadTestedAndCleared()
        {
            byte* record = stackalloc byte[48];
            new Span<byte>(record, 48).Fill(0);
            var fp = (std.fp*)record;
            var callable = (std.lh*)(record + 4);

            Assert.True(Module1.gro(fp));
            Module1.grv(fp, callable);
            Assert.True(Module1.grn(fp) == callable);
            Assert.False(Module1.gro(fp));
            Assert.False(Module1.grz(fp));

            Module1.grv(fp, (std.lh*)record);
            Assert.True(Module1.grz(fp));

            Assert.True(Module1.grq(fp) == fp);
            Assert.True(Module1.gro(fp));
            Assert.False(Module1.grz(fp));
        }
    }
}
