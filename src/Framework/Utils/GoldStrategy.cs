/*
 * Settable holder behind IGoldStrategy; unset properties keep their defaults, so NotifColImage
 * stays null unless assigned.
 */
using System.Drawing;
using Torvano.Client.Interfaces;

namespace Torvano.Client.Framework.Utils
{
    public class GoldStrategy : IGoldStrategy
    {
        public int DictionaryCategory { get; set; }
        public string MenuTitle { get; set; }
        public string SubMenuTitle { get; set; }
        public string PopupTitle { get; set; }
        public Image NotifColImage { get; set; }
    }
}
