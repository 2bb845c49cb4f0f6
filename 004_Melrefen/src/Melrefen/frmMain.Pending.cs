/*
 * The screens that the main window's three first-commit handlers open (persons, person
 * categories, person discount groups) are written by the goods-and-persons issue. Until they are
 * in the build, these empty windows stand in their place so that the main window builds; that
 * issue replaces this file.
 */
namespace Melrefen
{
    public class frmAccountSide : DevExpress.XtraEditors.XtraForm
    {
    }

    public class FrmCategoryPersons : DevExpress.XtraEditors.XtraForm
    {
    }

    public class frmDiscountPersonsGroup : DevExpress.XtraEditors.XtraForm
    {
    }
}
