/*
 * Uses reflection to find each static non-public Bitmap property on the Resources class. It checks
 * that there are exactly 28 and that each one returns a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Extensions.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryIconPropertyReturnsABitmap()
        {
            var icons = typeof(Extensions.Grasshopper.Properties.Resources)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();

            Assert.Equal(28, icons.Count);
            Assert.All(icons, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }
    }
}
