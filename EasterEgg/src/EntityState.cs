namespace EasterEgg
{
    /// <summary>
    /// Enemy states; Eaten leaves only the eyes, and the GhostPoints states show the bonus earned.
    /// </summary>
    public enum EntityState
    {
        // Scatter -> When ghost dispatch to the 4 angles of the maze. 
        Scatter,

        // Chase -> Ghost will chase Pac man
        Chase,

        // Frightened -> when pacman consumes pellet, ghost are frighten
        Frightened,

        // Eaten -> When ghost is eaten by pacman, only the eyes will remain
        Eaten,

        // Points -> When pacman eats a ghost, the points earned are shown
        GhostPoints200,
        /// <summary>
        /// Each bonus state doubles the one before, so 200, 400, 800 and 1600 points.
        /// </summary>
        GhostPoints400,
        GhostPoints800,
        GhostPoints1600
    }
}
