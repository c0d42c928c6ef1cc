/*
 * Checks that a Bead exposes its number and id under bead names and sorts by its numeric number,
 * falling back to the id otherwise.
 */
using System.Drawing;
using XStitchStudio.Domain.Objects;
using Xunit;

namespace XStitchStudio.Domain.Tests
{
    public class BeadTests
    {
        [Fact]
        public void SortNumberIsTheNumberElseTheId()
        {
            Bead bead = new Bead(4, "02011", "Gold", Color.Gold, 3, 1);
            Assert.Equal("02011", bead.BeadNo);
            Assert.Equal(4, bead.BeadId);
            Assert.Equal(2011, bead.SortNumber);

            Assert.Equal(12, new Bead(12, "ecru", "Ecru", Color.Beige, 3, 1).SortNumber);
        }
    }
}
