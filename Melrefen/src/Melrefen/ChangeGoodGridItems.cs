/*
 * Extension methods that move a grid row up or down, or delete it, using each GoodModel's Index as
 * its 1-based position. They rewrite Index values on the shared items in place and return a new
 * list sorted by Index.
 */
using Models;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen
{
    public static class ChangeGoodGridItems
    {
        public static List<GoodModel> MoveUp(this List<GoodModel> goodForGrids, int index)
        {
            // The index > 1 check keeps the top row from moving up.
            if (goodForGrids.Count > 1 && index > 1)
            {
                var upItem = goodForGrids.Where(x => x.Index == index - 1).FirstOrDefault();
                var downItem = goodForGrids.Where(x => x.Index == index).FirstOrDefault();

                // Swaps the two Index values: for index 3, the moving item gets 2 and the one
                // above gets 3.
                downItem.Index = upItem.Index;
                upItem.Index = index;
            }

            return goodForGrids.OrderBy(x => x.Index).ToList(); ;

        }
        public static List<GoodModel> MoveDown(this List<GoodModel> goodForGrids, int index)
        {
            // The index < Count check keeps the last row from moving down.
            if (goodForGrids.Count > 0 && index < goodForGrids.Count)
            {
                var upItem = goodForGrids.Where(x => x.Index == index + 1).FirstOrDefault();
                var downItem = goodForGrids.Where(x => x.Index == index).FirstOrDefault();

                downItem.Index = upItem.Index;
                upItem.Index = index;
            }

            return goodForGrids.OrderBy(x => x.Index).ToList(); ;

        }
        public static List<GoodModel> RemoveItems(this List<GoodModel> goodForGrids, int index)
        {
            var goodModel = goodForGrids.Where(x => x.Index == index).FirstOrDefault();
            goodForGrids.Remove(goodModel);
            if (goodForGrids.Count > 0)
            {
                // Later items shift up to close the gap: indices 1 to 4 with 2 removed become 1,
                // 2, 3.
                if (goodForGrids.Count >= index)
                {
                    var maxId = goodForGrids.Select(x => x.Index).Max();

                    for (int i = index + 1; i <= maxId; i++)
                    {
                        var nextGood = goodForGrids.Where(x => x.Index == i).FirstOrDefault();
                        if (nextGood != null)
                        {
                            nextGood.Index -= 1;
                        }
                    }
                }
            }
            return goodForGrids.OrderBy(x => x.Index).ToList();
        }
    }
}
