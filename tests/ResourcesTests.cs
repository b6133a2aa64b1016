/*
 * Uses reflection to check that the assembly's Resources class has at least one Bitmap property
 * and that each one returns a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace DroidsApp.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryBitmapPropertyReturnsABitmap()
        {
            var resources = typeof(Droids_Training).Assembly.GetType("DroidsApp.Properties.Resources", true);
            // Only static non-public properties are searched, so public ones are skipped.
            var bitmaps = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            Assert.NotEmpty(bitmaps);
            Assert.All(bitmaps, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }
    }
}
