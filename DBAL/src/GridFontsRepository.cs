/*
 * Keeps font and layout settings per grid name and user. It returns the row for a pair, or updates
 * that row in place, or adds a new one if none exists. Neither method saves, so changes reach the
 * database only when the shared context is saved.
 */
using Models;
using System.Linq;

namespace DBAL
{
    public class GridFontsRepository: GenericRepository<GridFonts>, IGridFontsRepository
    {
        MelreFenDBEntities _mydb;
        public GridFontsRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        public GridFonts GetGridSettings(string gridName, int userId)
        {
            return _mydb.GridFonts.FirstOrDefault(x => x.RowName== gridName && x.Userid==userId);
        }

        /// <summary>
        /// design is stored unchanged in GridStyle, and type goes to Fontstyle.
        /// </summary>
        public void SetGridSettings(string fontName, int size, string gridName,int type, byte[] design, int userId)
        {
            var row = _mydb.GridFonts.Where(x => x.RowName == gridName && x.Userid == userId).FirstOrDefault();
            // The found row is tracked by the context, so setting its properties is enough for the
            // update to be written on the next save.
            if (row!=null)
            {
                row.FontFamily = fontName;
                row.Fontsize = size;
                row.Fontstyle = type;
                row.RowName = gridName;
                row.GridStyle = design;
            }
            else
                _mydb.GridFonts.Add(new GridFonts
                {
                    FontFamily = fontName,
                    Fontsize = size,
                    Fontstyle = type,
                    RowName = gridName,
                    GridStyle=design,
                    Userid=userId
                }) ;
        }
    }
}
