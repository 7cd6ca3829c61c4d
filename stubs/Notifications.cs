// Stand-in for the Windows Runtime's Windows.UI.Notifications, which only Windows has.
// The updater writes each notification's XML to standard output in place of the Start screen.
using System;
using Windows.Data.Xml.Dom;

namespace Windows.UI.Notifications
{
    public enum TileTemplateType
    {
        TileSquare150x150Text04,
        TileWide310x150ImageAndText01,
        TileSquare150x150Image,
    }

    public static class TileUpdateManager
    {
        // The template's tile XML, with image and text elements where its name shows them
        public static XmlDocument GetTemplateContent(TileTemplateType type)
        {
            string image = type.ToString().Contains("Image") ? "<image id=\"1\" src=\"\"/>" : "";
            string text = type.ToString().Contains("Text") ? "<text id=\"1\"/>" : "";
            var content = new XmlDocument();
            content.Document.LoadXml($"<tile><visual><binding template=\"{type}\">{image}{text}</binding></visual></tile>");
            return content;
        }

        public static TileUpdater CreateTileUpdaterForApplication()
        {
            return new TileUpdater();
        }
    }

    public class TileNotification
    {
        internal readonly XmlDocument Content;

        public TileNotification(XmlDocument content)
        {
            Content = content;
        }
    }

    public class TileUpdater
    {
        public void Update(TileNotification notification)
        {
            Console.WriteLine(notification.Content.Document.OuterXml);
        }
    }
}
