// Stand-in for the DSkin library (not served by any registry): the enums of the DSkin namespace
// itself.
namespace DSkin
{
    public enum ResizeGridLocation
    {
        BottomRight,
        RightBottom
    }

    /// <summary>How DSkinForm shows its caption text.</summary>
    public enum TextShowModes
    {
        None,
        Ordinary,
        Halo
    }
}
