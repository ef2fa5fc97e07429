/*
 * Lists point choices; ThreePoints is stored as 2, so values aren't point counts.
 */
namespace Draderel.Utils
{
    public enum Points
    {
        NoPoint = 0,
        OnePoint = 1,
        ThreePoints = 2,
        NotSpecified = 3
    }
}
