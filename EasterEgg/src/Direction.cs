/*
 * Lists the four directions, one value each for up, down, right and left.
 */
namespace EasterEgg
{
    public enum Direction
    {
        UP,
        DOWN,
        RIGHT,
        LEFT
    }
}
