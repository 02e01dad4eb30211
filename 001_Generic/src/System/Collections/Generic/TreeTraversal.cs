/*
 * Enums choosing a tree walk's direction and its order: siblings, depth-first or breadth-first.
 */
namespace System.Collections.Generic
{
    public enum TreeTraversalDirection
    {
        TopDown = 0,
        BottomUp = 1,
    }

    public enum TreeTraversalType
    {
        Siblings = 0,
        DepthFirst = 1,
        BreadthFirst = 2,
    }
}
