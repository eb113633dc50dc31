/*
 * Reads every public static string property of Resources through reflection and fails when any of
 * them is null or empty.
 */
using System.Linq;
using System.Reflection;

using QfmController.Properties;

using Xunit;

namespace QfmController.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryStringComesFromTheEmbeddedResources()
        {
            // GetValue(null) reads each static property. The names of the empty ones are collected
            // so that a failure shows which keys lack text.
            string[] emptyKeys = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(property => property.PropertyType == typeof(string))
                .Where(property => string.IsNullOrEmpty((string)property.GetValue(null)))
                .Select(property => property.Name)
                .ToArray();

            Assert.Empty(emptyKeys);
        }
    }
}
