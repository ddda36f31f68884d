/*
 * Read-only view of the gold feature's settings: a category number, three titles and an image.
 */
using System.Drawing;

namespace Torvano.Client.Interfaces
{
    public interface IGoldStrategy
    {
        int DictionaryCategory { get; }
        string MenuTitle { get; }
        string SubMenuTitle { get; }
        string PopupTitle { get; }
        Image NotifColImage { get; }
    }
}
