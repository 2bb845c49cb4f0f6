using System;
using System.Collections.Generic;
using DBAL;
using Models;

namespace BLL
{
    /// <summary>
    /// The base lists that the person screen's pickers (FrmCategory, FrmDiscountGroup) offer: the
    /// active person categories and person discount groups, read through one unit of work that
    /// both pickers share.
    /// </summary>
    public class BLLBasicInformation
    {
        private readonly UnitOfWork _unitOfWork = new UnitOfWork();

        public List<PersonCategoriesModel> GetPersonCategories()
        {
            return new PersonCategoryBLL(_unitOfWork).GetPersonCategorySearchByAllConditions("ShowAll", 0, "", true);
        }

        public List<DiscountGroupPersonModel> GetDiscountGroupPersons()
        {
            return new DiscountGroupPersonBll(_unitOfWork).GetDiscountGroupByAllConditions(0, 0, false, "", "", "", DateTime.Now, DateTime.Now, true);
        }
    }
}
