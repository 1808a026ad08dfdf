/*
 * Enumerates editing modes: drawing, erasing, blur, pixelate, text and color picking.
 */
namespace Capshot
{
    public enum EditTools
    {
        Image,
        Pen,
        Marker,
        Eraser,
        Blur,
        Pixelate,
        Text,
        PickColor
    }
}
