/*
 * Supplies Persian text for the DevExpress grid's column and group-panel menus, customization form
 * and filter panel by overriding GridLocalizer. GetLocalizedString switches on the requested
 * string id and returns a fixed Persian string for each id it lists. Any other id falls through to
 * the base localizer. Language only reports a name and plays no part in choosing strings.
 */
using DevExpress.XtraGrid.Localization;

namespace Melrefen
{
    /// <summary>
    /// Only Language and GetLocalizedString are overridden, so everything else behaves as in
    /// GridLocalizer.
    /// </summary>
    class CustomGridLocalizer : GridLocalizer
    {
        public override string Language
        {
            get { return "Persian"; }
        }

        /// <summary>
        /// Each listed case returns its constant directly, so the order of cases does not matter.
        /// For example, MenuColumnSortDescending returns its label at once, while an id with no
        /// case leaves the switch and reaches the base call.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.MenuGroupPanelShowColumns:
                    return "ستون مورد نظر جهت گروه‌بندی را به این کادر بکشید و سپس رها کنید";
                // MenuColumnClearSorting and MenuColumnClearSort further down return identical
                // text, so changing one label means changing the other if they should stay the
                // same.
                case GridStringId.MenuColumnClearSorting:
                    return "حذف مرتب سازی";
                case GridStringId.MenuGroupPanelHide:
                    return "مخفی کردن پنل گروه‌بندی";
                case GridStringId.MenuColumnHide:// hide
                    return "مخفی کردن ستون";
                case GridStringId.MenuColumnShowColumn:

                    return "نمایش این ستون";

                // MenuColumnFilterEditor, MenuColumnFilter and FilterBuilderCaption all return the
                // same string.
                case GridStringId.MenuColumnFilterEditor://Filter Editor
                    return "فیلتر ستون";

                case GridStringId.MenuColumnShowCustomizationForm:// Sh Custom
                    return "نمایش پنل جستجو";

                case GridStringId.MenuColumnShowAutoFilterRow:
                    return "نمایش فیلتر خودکار ردیف";
                case GridStringId.MenuColumnHideAutoFilterRow:
                    return "عدم نمایش فیلتر خودکار ردیف";
                case GridStringId.MenuColumnSortAscending:
                    return "مرتب سازی صعودی";
                case GridStringId.MenuColumnSortDescending:
                    return "مرتب سازی نزولی";
                case GridStringId.MenuColumnGroup:
                    return "گروه‌بندی ستون";
                case GridStringId.MenuColumnUnGroup:
                    return "حذف گروه‌بندی ستون";
                case GridStringId.MenuColumnClearGrouping:
                    return "حذف تمام گروه‌بندی‌ها";
                case GridStringId.MenuColumnColumnCustomization:

                    return "انتخاب ستون‌های مخفی";
                case GridStringId.MenuColumnBestFit:
                    return "بهترین اندازه ستون";
                case GridStringId.MenuColumnFilter:

                    return "فیلتر ستون";

                case GridStringId.MenuColumnClearFilter:
                    return "غیر فعال کردن فیلتر";

                case GridStringId.MenuColumnBestFitAllColumns:
                    return "بهترین اندازه تمام ستون‌ها";
                case GridStringId.MenuColumnClearSort:
                    return "حذف مرتب سازی";
                case GridStringId.MenuGroupPanelShow://Sh Group
                    return "نمایش کادر گروه‌بندی ستون‌ها";
                case GridStringId.MenuGroupPanelExpandAll:
                    return "باز کردن گروه‌ها";
                case GridStringId.MenuGroupPanelCollapseAll:
                    return "بستن گروه‌ها";
                case GridStringId.CustomizationFormText:
                    return "سفارشی سازی";
                case GridStringId.CustomizationColumns:
                    return "ستون مورد نظر جهت سفارشی سازی را به این کادر بکشید و سپس رها کنید";
                case GridStringId.FilterBuilderCaption:
                    return "فیلتر ستون";
                case GridStringId.FilterPanelCloseButton:
                    return "بستن";
                case GridStringId.FilterPanelApplyButton:
                    return "اعمال فیلتر";
                case GridStringId.FilterPanelCancelButton:
                    return "لغو";}

            // Ids with no case above get the base localizer's text rather than a Persian one.
            return base.GetLocalizedString(id);
        }


    }
}
