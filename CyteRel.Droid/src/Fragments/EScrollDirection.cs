/*
 * Names the two vertical directions a scroll can move in: up or down.
 */
namespace CyteRel.Droid.Fragments
{
    public enum EScrollDirection
    {
        UP,
        DOWN
    }
}
