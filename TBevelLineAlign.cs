/*
 * Names four values, LEFT, TOP, RIGHT and BOTTOM, numbered zero to three.
 */
namespace fentaNix
{
  public enum TBevelLineAlign : int
  {
    LEFT,
    TOP,
    RIGHT,
    BOTTOM
  }
}
