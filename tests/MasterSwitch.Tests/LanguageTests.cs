using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace NordaTo.Quadaren.MasterSwitch.Tests
{
    public class LanguageTests
    {
        [Theory]
        [InlineData("language.es-ES.xaml")]
        [InlineData("language.en-US.xaml")]
        public void EveryFindResourceKeyIsInTheDictionary(string dictionary)
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!System.IO.File.Exists(Path.Combine(root.FullName, "MasterSwitch.sln")))
                root = root.Parent;

            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var keys = XDocument.Load(Path.Combine(root.FullName, "Languages", "languages", dictionary))
                .Root.Elements().Select(e => (string)e.Attribute(x + "Key")).ToHashSet();

            var missing = Directory.EnumerateFiles(root.FullName, "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(System.IO.File.ReadAllText(f), @"FindResource\(""([^""]+)""\)").Select(m => m.Groups[1].Value))
                .Distinct().Where(k => !keys.Contains(k)).ToList();

            Assert.True(missing.Count == 0, dictionary + " lacks " + string.Join(", ", missing));
        }
    }
}
