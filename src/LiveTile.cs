using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;

namespace ValdeRo.Common
{
    public class LiveTile
    {
        /// <summary>
        /// Template to use when the app's wide tile is updated
        /// </summary>
        public TileTemplateType WideTileType { get; set; }

        /// <summary>
        /// Template to use when the app's square/small tile is updated
        /// </summary>
        public TileTemplateType SquareTileType { get; set; }

        /// <summary>
        /// Text to display for this live tile update
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// URI to the image to display for this live tile update
        /// </summary>
        public string ImageSource { get; set; }

        /// <summary>
        /// Initiates a new instance of the LiveTile class.
        /// </summary>
        /// <param name="wideTemplate">
        /// Template to use when the app's wide tile is updated
        /// </param>
        /// <param name="squareTemplate">
        /// Template to use when the app's square/small tile is updated
        /// </param>
        public LiveTile(TileTemplateType wideTemplate, TileTemplateType squareTemplate)
        {
            WideTileType = wideTemplate;
            SquareTileType = squareTemplate;
        }

        /// <summary>
        /// Update the live tile
        /// </summary>
        public void Update()
        {
            // Update both the wide and square tiles with the same content
            XmlDocument tileWideXml = TileUpdateManager.GetTemplateContent(WideTileType);
            SetTextAndImage(tileWideXml);

            XmlDocument tileSquareXml = TileUpdateManager.GetTemplateContent(SquareTileType);
            // Fill the square document before the import below, because the import copies it and
            // later edits would not reach the wide tile.
            SetTextAndImage(tileSquareXml);

            // Embed the square template into the big template
            var node = tileWideXml.ImportNode(tileSquareXml.GetElementsByTagName("binding").Item(0), true);
            // The square binding is deep-copied into the wide document's visual element, so one
            // notification carries both sizes and each tile uses the binding for its size.
            tileWideXml.GetElementsByTagName("visual").Item(0).AppendChild(node);

            // Create a TileNotification object and update both tile types
            TileNotification tileNotification = new TileNotification(tileWideXml);
            TileUpdateManager.CreateTileUpdaterForApplication().Update(tileNotification);
        }

        // Use the built-in templates and add text/images to the content
        private void SetTextAndImage(XmlDocument tileXml)
        {
            //Set the text
            XmlNodeList tileTextAttributes = tileXml.GetElementsByTagName("text");
            // Only the first text element of the template gets the text; any further text fields
            // stay empty.
            tileTextAttributes.Item(0)?.AppendChild(tileXml.CreateTextNode(Text));

            //Set the image
            XmlNodeList tileImageAttributes = tileXml.GetElementsByTagName("image");
            XmlElement tileImageElement = (XmlElement)tileImageAttributes.Item(0);
            // Text-only templates have no image element, and a blank ImageSource leaves the
            // template's src as it is.
            if (tileImageElement != null && !string.IsNullOrWhiteSpace(ImageSource))
            {
                tileImageElement.SetAttribute("src", ImageSource);
            }
        }
    }
}
