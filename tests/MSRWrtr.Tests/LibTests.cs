/*
 * Checks Lib.IsNumber. It accepts digit strings with an optional leading minus and rejects empty,
 * space-led, decimal or mixed text.
 */
using NorleRio;
using Xunit;

namespace MSRWrtr.Tests
{
    public class LibTests
    {
        [Fact]
        public void IsNumberTakesDigitsWithAnOptionalMinusOnly()
        {
            Assert.True(Lib.IsNumber("0042"));
            Assert.True(Lib.IsNumber("-271231"));
            Assert.True(Lib.IsNumber("7"));
            Assert.True(Lib.IsNumber("-7"));
            Assert.False(Lib.IsNumber(""));
            Assert.False(Lib.IsNumber("12a4"));
            Assert.False(Lib.IsNumber(" 123"));
            Assert.False(Lib.IsNumber("12.5"));
        }
    }
}
