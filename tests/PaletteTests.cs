/*
 * A palette counts as loaded when built with an id, not when default-constructed.
 */
using XStitchStudio.Domain.Objects;
using Xunit;

namespace XStitchStudio.Domain.Tests
{
    public class PaletteTests
    {
        [Fact]
        public void LoadedOnlyWithAnId()
        {
            Assert.False(new Palette().IsLoaded());
            Assert.True(new Palette(1, "Reds").IsLoaded());
        }
    }
}
