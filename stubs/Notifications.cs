// Stand-in for the Windows Runtime's Windows.UI.Notifications, which only Windows has.
// The Start screen that shows tiles is a host that is not here: the updater writes each
// notification's XML to standard output, where the tile would show it.
using System;
using Windows.Data.Xml.Dom;

namespace Windows.UI.Notifications
{
    public enum TileTemplateType
    {
        TileSquare150x150Text04,
        TileWide310x150ImageAndText01,
    }

    public static class TileUpdateManager
    {
        // The template's tile XML, with an image element where its name shows one
        public static XmlDocument GetTemplateContent(TileTemplateType type)
        {
            string image = type.ToString().Contains("Image") ? "<image id=\"1\" src=\"\"/>" : "";
            var content = new XmlDocument();
            content.Document.LoadXml($"<tile><visual><binding template=\"{type}\">{image}<text id=\"1\"/></binding></visual></tile>");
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
        internal TileUpdater()
        {
        }

        public void Update(TileNotification notification)
        {
            Console.WriteLine(notification.Content.Document.OuterXml);
        }
    }
}
