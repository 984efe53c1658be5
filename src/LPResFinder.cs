/// <summary>
/// The type that the ToolboxBitmap attributes name to find the components' toolbox bitmaps; only a
/// designer's toolbox reads them.
/// </summary>
internal class LPResFinder
{
}
