/*
 * Tests the Resources class by reflection and one culture switch. Every public static string
 * property must be non-empty, equal its ResourceManager lookup by property name, and format
 * cleanly, and a de-DE culture must return the same delete message text as the default culture.
 */
using System.Globalization;
using System.Reflection;
using ControlR.Viewer.Avalonia.Assets;
using Xunit;

namespace Viewer.Assets.Tests;

public class ResourcesTests
{
    [Fact]
    public void EveryPropertyReturnsItsFormattableText()
    {
        var properties = typeof(Resources)
            .GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string))
            .ToList();

        Assert.NotEmpty(properties);
        foreach (var property in properties)
        {
            var text = (string?)property.GetValue(null);
            Assert.False(string.IsNullOrEmpty(text), property.Name);
            Assert.Equal(text, Resources.ResourceManager.GetString(property.Name));
            // Formatting with three arguments throws FormatException when a placeholder is
            // malformed or uses an index above {2}.
            string.Format(CultureInfo.InvariantCulture, text!, "a", "b", "c");
        }
        Assert.Null(Resources.ResourceManager.GetString("NoSuchKey"));
    }

    [Fact]
    public void CultureWithoutTranslationFallsBackToNeutralText()
    {
        var neutral = Resources.FileSystem_DeleteSingleMessage;
        try
        {
            Resources.Culture = new CultureInfo("de-DE");
            Assert.Equal(neutral, Resources.FileSystem_DeleteSingleMessage);
        }
        finally
        {
            // Culture is static shared state, so it is reset even on failure to keep de-DE from
            // leaking into other tests.
            Resources.Culture = null;
        }
    }
}
