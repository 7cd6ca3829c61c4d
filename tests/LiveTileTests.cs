/*
 * Tests the tile by capturing standard output, where the stub updater prints each notification's
 * XML, then parsing it back. Each test calls UpdateBindings with an image source and inspects the
 * wide and square binding elements it returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Windows.UI.Notifications;
using Xunit;

namespace ValdeRo.Common.Tests
{
    public class LiveTileTests
    {
        // Updates the tile and reads the one tile document that the updater writes
        private static XElement[] UpdateBindings(string imageSource, TileTemplateType squareTemplate = TileTemplateType.TileSquare150x150Text04)
        {
            var output = new StringWriter();
            // The updater's Console.WriteLine lands in this fresh writer, so each parse sees only
            // this update's XML.
            Console.SetOut(output);
            var tile = new LiveTile(TileTemplateType.TileWide310x150ImageAndText01, squareTemplate);
            tile.Text = "Gate closes at 9";
            tile.ImageSource = imageSource;
            tile.Update();
            // If more than one document were written, XDocument.Parse would throw on the extra
            // root element.
            return XDocument.Parse(output.ToString()).Root.Element("visual").Elements("binding").ToArray();
        }

        [Fact]
        public void UpdateSendsOneTileWithTheTextInBothBindingsAndTheImageInTheWide()
        {
            var bindings = UpdateBindings("ms-appx:///Assets/Ferry.png");

            Assert.Equal(2, bindings.Length);
            Assert.Equal("TileWide310x150ImageAndText01", bindings[0].Attribute("template").Value);
            Assert.Equal("ms-appx:///Assets/Ferry.png", bindings[0].Element("image").Attribute("src").Value);
            Assert.Equal("Gate closes at 9", bindings[0].Element("text").Value);
            Assert.Equal("TileSquare150x150Text04", bindings[1].Attribute("template").Value);
            Assert.Equal("Gate closes at 9", bindings[1].Element("text").Value);
            Assert.Null(bindings[1].Element("image"));
            // The square template here has an image element, so the source must reach the square
            // binding too.
            Assert.Equal("a.png", UpdateBindings("a.png", TileTemplateType.TileSquare150x150Image)[1].Element("image").Attribute("src").Value);
        }

        [Fact]
        public void BlankImageSourceLeavesTheTemplatesSrc()
        {
            // A single space counts as blank, so the wide binding keeps the template's empty src.
            var bindings = UpdateBindings(" ");

            Assert.Equal("", bindings[0].Element("image").Attribute("src").Value);
        }
    }
}
