/*
 * Defines two enums; MouseState's default value is None, its first member.
 */
namespace GMusicBox
{
    public enum Direction
    {
        Horizontal, Vertical
    }

    public enum MouseState
    {
        None, Downing, Entered
    }
}
