/*
 * Declares reading and saving per-user, per-grid font, size, type and design settings.
 */
namespace DBAL
{
    public interface IGridFontsRepository
    {
        GridFonts GetGridSettings(string gridName, int userId);
        void SetGridSettings(string fontName, int size, string gridName, int type, byte[] design, int userId);
    }
}
