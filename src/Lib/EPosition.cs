/*
 * Placement choices, with Custom as value 0 and therefore the default, then four corners.
 */
namespace BImageStudio.Lib
{
    public enum EPosition
    {
        
        Custom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight

    }
}
