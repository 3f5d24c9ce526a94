/*
 * Enum of three options for group resizing: Move, Resize or Nothing.
 */
namespace dohoagiaoan
{
    public enum OnGroupResize { Move, Resize, Nothing };
}
