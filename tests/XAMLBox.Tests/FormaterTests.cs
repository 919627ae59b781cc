/*
 * Checks that formatting writes a copy of the XAML file, at its path plus "1", with a line break
 * after every '>', and leaves the source file unchanged.
 */
using System.IO;
using XAMLBox.Common;
using Xunit;

namespace XAMLBox.Tests
{
    public class FormaterTests
    {
        [Fact]
        public void WritesALineBreakAfterEveryAngleBracketToThePathWithOneAppended()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "drawing.xaml");
            string xaml = "<Canvas><Image Source=\"a.png\"/><TextBlock>2 > 1</TextBlock></Canvas>";
            File.WriteAllText(source, xaml);
            // Longer pre-existing content here makes the exact match below fail if any old bytes
            // survive past the new text.
            File.WriteAllText(source + "1", new string('x', 500));

            Formater.FormatRasterXAML(source);

            // Even the '>' inside the text "2 > 1" gets a break.
            Assert.Equal(
                "<Canvas>\r\n<Image Source=\"a.png\"/>\r\n<TextBlock>\r\n2 >\r\n 1</TextBlock>\r\n</Canvas>\r\n",
                File.ReadAllText(source + "1"));
            Assert.Equal(xaml, File.ReadAllText(source));
            Directory.Delete(folder, true);
        }
    }
}
