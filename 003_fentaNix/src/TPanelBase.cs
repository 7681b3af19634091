/*
 * Two enums for a bevel line: one picks the side it sits on (left, top, right or bottom), the
 * other its drawing style.
 */
namespace fentaNix
{
    // ------------------------------------------------% TBevelLine %---
    public enum TBevelLineAlign
    {
        LEFT,
        TOP,
        RIGHT,
        BOTTOM
    }
    // ------------------------------------------------% TBevelLine %---
    public enum TBevelLineType
    {
        SIMPLE,
        DOUBLE,
        DOTTED
    }
    // ------------------------------------------------% TBevelLine %---
}
