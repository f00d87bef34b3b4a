/*
 * Loads Languages/English.xml from the folder holding the MainForm assembly. It then finds every
 * getFormTag call written with two quoted word arguments in the .cs files under src, three folders
 * above that one. Each form and tag pair found must exist in the XML.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using NUnit.Framework;

namespace BImageStudio.Tests
{
    [TestFixture]
    public class LanguageTests
    {
        /// <summary>
        /// Every form / tag pair that the program's sources ask for stands in the language file
        /// that the build puts beside the program.
        /// </summary>
        [Test]
        public void EveryTextTheFormsAskForIsInTheLanguageFile()
        {
            string bin = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            XmlDocument language = new XmlDocument();
            language.Load(Path.Combine(bin, Path.Combine("Languages", "English.xml")));
            // A call written any other way, for example with a variable argument, does not match
            // the pattern and goes unchecked.
            string sources = Path.Combine(bin, Path.Combine("..", Path.Combine("..", Path.Combine("..", "src"))));
            int pairs = 0;
            foreach (string file in Directory.GetFiles(sources, "*.cs", SearchOption.AllDirectories))
            {
                foreach (Match call in Regex.Matches(File.ReadAllText(file), "getFormTag\\(\"(\\w+)\", ?\"(\\w+)\"\\)"))
                {
                    string path = "/language/form[@name='" + call.Groups[1].Value + "']/tag[@name='" + call.Groups[2].Value + "']";
                    Assert.IsNotNull(language.SelectSingleNode(path), Path.GetFileName(file) + ": " + path);
                    pairs++;
                }
            }
            // More than 100 matches are required, so a wrong source path or a pattern that matches
            // nothing cannot pass with zero checks.
            Assert.Greater(pairs, 100);
        }
    }
}
