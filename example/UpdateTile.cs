/*
 * Sets the tile's text from the first argument and an optional image from the second, then updates
 * it.
 */
#:project ../src/ValdeRo.Common.csproj
using ValdeRo.Common;
using Windows.UI.Notifications;

var tile = new LiveTile(TileTemplateType.TileWide310x150ImageAndText01, TileTemplateType.TileSquare150x150Text04);
tile.Text = args[0];
if (args.Length > 1)
{
    tile.ImageSource = args[1];
}
tile.Update();
