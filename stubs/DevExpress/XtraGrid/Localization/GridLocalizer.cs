// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Localization), which is not served here; see the README.
// The grid asks GridLocalizer.Active for the texts of its menus and forms; the program may set its own localizer.
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid.Localization
{
    public partial class GridLocalizer
    {
        private static GridLocalizer active;

        public static GridLocalizer Active
        {
            get { return active ?? (active = new GridLocalizer()); }
            set { active = value; }
        }

        public virtual string Language
        {
            get { return "English"; }
        }

        // The default text: the words of the id's name, such as "Column Customization" for MenuColumnColumnCustomization.
        public virtual string GetLocalizedString(GridStringId id)
        {
            string name = Regex.Replace(id.ToString(), "^(Menu(Column|GroupPanel)|FilterPanel|Customization|FilterBuilder)", "");
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }

    public enum GridStringId
    {
        CustomizationColumns,
        CustomizationFormText,
        FilterBuilderCaption,
        FilterPanelApplyButton,
        FilterPanelCancelButton,
        FilterPanelCloseButton,
        MenuColumnBestFit,
        MenuColumnBestFitAllColumns,
        MenuColumnClearFilter,
        MenuColumnClearGrouping,
        MenuColumnClearSort,
        MenuColumnClearSorting,
        MenuColumnColumnCustomization,
        MenuColumnFilter,
        MenuColumnFilterEditor,
        MenuColumnGroup,
        MenuColumnHide,
        MenuColumnHideAutoFilterRow,
        MenuColumnShowAutoFilterRow,
        MenuColumnShowColumn,
        MenuColumnShowCustomizationForm,
        MenuColumnSortAscending,
        MenuColumnSortDescending,
        MenuColumnUnGroup,
        MenuGroupPanelCollapseAll,
        MenuGroupPanelExpandAll,
        MenuGroupPanelHide,
        MenuGroupPanelShow,
        MenuGroupPanelShowColumns
    }
}
