/*
 * Keys of the map GetButtonColors returns, one for each colour and mouse state.
 */
namespace Torvano.Client.Interfaces
{
    public enum ButtonColorTypes
    {
        Blue,
        Blue_Click,
        Blue_Mouse_Enter,
        Blue_Mouse_Leave,
        Grey,
        Grey_Mouse_Down,
        Grey_Mouse_Enter,
        Grey_Mouse_Leave
    }
}
