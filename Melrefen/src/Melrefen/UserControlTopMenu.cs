/*
 * Serves as a reusable toolbar for a grid screen. On load it walks up its parents to find the host
 * form, and hooks the form's KeyDown so function keys trigger the toolbar buttons. It then finds
 * the grid it serves: first a GridControl beside it, then one on the form itself, then one inside
 * a control named "panelGrid". The found view is kept in gridViewsAll, and every grid action uses
 * it: font change, column chooser, Excel export, print and the filter-row toggle. Per-user
 * settings are loaded, saved and deleted by form name and user id. They hold the font family,
 * size, style code and a serialized layout.
 */
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using static Models.Enums;

namespace Melrefen
{
    /// <summary>
    /// Add, edit and delete get no ItemClick handler in this class. They are public so a hosting
    /// form can attach its own, and their visibility also decides whether the F2, F3 and Delete
    /// shortcuts fire.
    /// </summary>
    public class UserControlTopMenu : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The view that all grid actions work on. Load is the only place that sets it, so it stays
        /// null until Load finds a grid.
        /// </summary>
        private GridView gridViewsAll;
        /// <summary>
        /// Holds the view found on the form or in "panelGrid" before it is copied into
        /// gridViewsAll.
        /// </summary>
        private GridView gridViews;
        /// <summary>
        /// Declared dynamic because it receives either a PanelControl or a Panel cast, depending on
        /// the branch in Load.
        /// </summary>
        private dynamic parentPanel;
        private dynamic outerPanel;
        /// <summary>
        /// The host form found in Load. Its Name is the key for saved grid settings, and Escape
        /// closes it.
        /// </summary>
        private Form form;
        /// <summary>
        /// Separate from the private form field. Only the close button uses it, so that button does
        /// nothing until the host assigns this.
        /// </summary>
        public Form Form;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        public DevExpress.XtraBars.BarButtonItem BarButtonAdd;
        public DevExpress.XtraBars.BarButtonItem BarButtonEdit;
        public DevExpress.XtraBars.BarButtonItem BarButtonDelete;
        public DevExpress.XtraBars.BarButtonItem BarButtonSeeing;
        public DevExpress.XtraBars.BarButtonItem barButtonsearch;
        public DevExpress.XtraBars.BarButtonItem barButtonSorting;
        public DevExpress.XtraBars.BarSubItem barSubItem5;
        public DevExpress.XtraBars.BarButtonItem barButtonExcelExport;
        public DevExpress.XtraBars.BarButtonItem barButtonItem37;
        public DevExpress.XtraBars.BarButtonItem barButtonReport;
        public DevExpress.XtraBars.BarButtonItem barButtonItem40;
        public DevExpress.XtraBars.BarButtonItem barButtonCopy;
        public DevExpress.XtraBars.BarButtonItem BarButtonClose;
        public DevExpress.XtraBars.BarButtonItem barButtonItem45;
        public DevExpress.XtraBars.BarButtonItem barButtonItem46;
        public DevExpress.XtraBars.BarButtonItem barButtonItem47;
        public DevExpress.XtraBars.BarButtonItem barButtonItem48;
        public DevExpress.XtraBars.BarButtonItem barButtonItem49;
        public DevExpress.XtraBars.BarButtonItem barButtonItem50;
        public DevExpress.XtraBars.BarButtonItem barButtonItem51;
        public DevExpress.XtraBars.BarButtonItem barButtonItem52;
        public DevExpress.XtraBars.BarButtonItem barButtonItem53;
        public DevExpress.XtraBars.BarButtonItem barButtonItem54;
        public DevExpress.XtraBars.BarButtonItem barButtonItem55;
        public DevExpress.XtraBars.BarButtonItem barButtonItem56;
        public DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        public DevExpress.XtraBars.BarSubItem barSubItem3;
        public DevExpress.XtraBars.BarSubItem barSubItem1;
        public DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        public DevExpress.XtraBars.BarButtonItem barButtonPrint;
        public DevExpress.XtraBars.BarSubItem Gridsetting;
        /// <summary>
        /// fontName, fontSize and style are the values the save item writes. Style is a code read
        /// by GetFontStyle: 0 regular, 1 bold, 2 italic, 3 both.
        /// </summary>
        private string fontName = "Tahoma";
        private int fontSize = 9;
        private int style = 0;
        /// <summary>
        /// One unit of work per toolbar instance serves the settings read at load, the save and the
        /// reset.
        /// </summary>
        private DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
        /// <summary>
        /// A single dialog is reused for every export, which is why the export handler detaches
        /// FileOk before attaching it.
        /// </summary>
        private SaveFileDialog saveFileDialog = new SaveFileDialog();
        private System.ComponentModel.IContainer components = null;

        public UserControlTopMenu()
        {
            InitializeComponent();
        }

        private void UserControlTopMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // The Excel export item stays visible only if one of the current user's role ids
                // equals AcceessPanelHeyaatModire. Any failure here is swallowed, so the host and
                // grid lookup below still runs.
                List<short> roles = Variable.AccessClasses.Select(x => x.RoleID).ToList();
                if (!(roles.Contains((short)AccessRole.AcceessPanelHeyaatModire)))
                {
                    barButtonExcelExport.Visibility = BarItemVisibility.Never;
                }
            }
            catch { }
            try
            {
                // Host lookup: if the toolbar sits in a PanelControl, use that panel's parent
                // form. If that parent is another PanelControl, go up one more level. Otherwise
                // use ParentForm.
                parentPanel = this.Parent as DevExpress.XtraEditors.PanelControl;
                if (parentPanel != null)
                {
                    form = parentPanel.Parent as Form;
                    if (form == null)
                    {
                        outerPanel = parentPanel.Parent as DevExpress.XtraEditors.PanelControl;
                        form = outerPanel.Parent as Form;
                    }
                }
                else
                {
                    form = this.ParentForm;
                }
                // KeyPreview lets the form see key presses before the focused child control, so
                // the shortcuts still work while the grid has focus.
                form.KeyPreview = true;
                form.KeyDown += new KeyEventHandler(Parent_KeyDown);
                // Saved settings are keyed by form name and user id. A null result means nothing
                // has been saved, which selects the second branch below.
                GridFonts fonts = UnitOfWork.GridFontsRepository.GetGridSettings(form.Name, (int)Variable.UserId);
                if (fonts != null)
                {
                    GridControl siblingGrid = (this.Parent.Controls.OfType<GridControl>()).FirstOrDefault();
                    if (siblingGrid == null)
                    {
                        parentPanel = this.Parent as Panel;
                        // Find with true searches all nested children, so "panelGrid" can sit at
                        // any depth on the form.
                        var contorl = form.Controls.OfType<GridControl>().Any() ? form : form.Controls.Find("panelGrid", true).FirstOrDefault();
                        if (contorl == null)
                        {
                            // With no grid container only the grid settings menu is hidden.
                            // Export, print and the filter toggle remain visible.
                            Gridsetting.Visibility = BarItemVisibility.Never;
                            return;
                        }
                        GridControl containerGrid = (contorl.Controls.OfType<GridControl>()).FirstOrDefault();
                        if (containerGrid == null)
                        {
                            // The container exists but holds no grid, so every item that needs a
                            // view is hidden.
                            Gridsetting.Visibility = BarItemVisibility.Never;
                            barButtonExcelExport.Visibility = BarItemVisibility.Never;
                            barButtonPrint.Visibility = BarItemVisibility.Never;
                            barButtonsearch.Visibility = BarItemVisibility.Never;
                            return;
                        }
                        gridViews = containerGrid.FocusedView as GridView;
                        fontName = fonts.FontFamily;
                        fontSize = fonts.Fontsize;
                        style = fonts.Fontstyle;
                        Stream stream = new MemoryStream(fonts.GridStyle);
                        gridViewsAll = gridViews;
                        gridViews.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
                        // The saved layout is applied first and the fonts after it. Row font and
                        // header font are therefore set from the saved font fields, not from the
                        // layout stream.
                        gridViews.RestoreLayoutFromStream(stream);
                        gridViews.OptionsFind.AllowFindPanel = false;
                        gridViews.Appearance.Row.Font = new Font(fonts.FontFamily, fonts.Fontsize, GetFontStyle(fonts.Fontstyle));
                        foreach (GridColumn col in gridViews.Columns)
                        {
                            // Headers always use style code 1 (bold) at load, whatever style the
                            // rows use.
                            col.AppearanceHeader.Font = new Font(fonts.FontFamily, fonts.Fontsize, GetFontStyle(1));
                        }
                    }
                    else
                    {
                        GridView gridViews1 = siblingGrid.FocusedView as GridView;
                        gridViews1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
                        gridViews1.OptionsFind.AllowFindPanel = false;
                        gridViewsAll = gridViews1;
                        // Copying the saved values into the fields means a later save without a
                        // font change writes the same font back.
                        fontName = fonts.FontFamily;
                        fontSize = fonts.Fontsize;
                        style = fonts.Fontstyle;
                        Stream stream = new MemoryStream(fonts.GridStyle);
                        gridViews1.RestoreLayoutFromStream(stream);
                        gridViews1.Appearance.Row.Font = new Font(fonts.FontFamily, fonts.Fontsize, GetFontStyle(fonts.Fontstyle));
                        foreach (GridColumn col in gridViews1.Columns)
                        {
                            col.AppearanceHeader.Font = new Font(fonts.FontFamily, fonts.Fontsize, GetFontStyle(1));
                        }
                    }
                }
                else
                {
                    // With nothing saved, the search order is: a sibling grid, then a grid
                    // directly on the form (not nested), then a grid inside "panelGrid".
                    GridControl siblingGrid = (this.Parent.Controls.OfType<GridControl>()).FirstOrDefault();
                    if (siblingGrid == null)
                    {
                        parentPanel = this.Parent as Panel;
                        GridControl form1Grid = (form.Controls.OfType<GridControl>()).FirstOrDefault();
                        if (form1Grid == null)
                        {
                            var panelGridControl = form.Controls.Find("panelGrid", true).FirstOrDefault();
                            if (panelGridControl == null)
                            {
                                Gridsetting.Visibility = BarItemVisibility.Never;
                                return;
                            }
                            GridControl panelGridGridControl = (panelGridControl.Controls.OfType<GridControl>()).FirstOrDefault();
                            if (panelGridGridControl == null)
                            {
                                Gridsetting.Visibility = BarItemVisibility.Never;
                                barButtonExcelExport.Visibility = BarItemVisibility.Never;
                                barButtonPrint.Visibility = BarItemVisibility.Never;
                                barButtonsearch.Visibility = BarItemVisibility.Never;
                                return;
                            }
                            gridViews = panelGridGridControl.FocusedView as GridView;
                        }
                        else
                        {
                            gridViews = form1Grid.FocusedView as GridView;
                        }
                        gridViews.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
                        gridViews.OptionsFind.AllowFindPanel = false;
                        gridViewsAll = gridViews;
                    }
                    else
                    {
                        GridView gridViews1 = siblingGrid.FocusedView as GridView;
                        gridViews1.OptionsFind.AllowFindPanel = false;
                        gridViews1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
                        gridViewsAll = gridViews1;
                        gridViews1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads a stream's full content into an exact-size array, always from position 0 when the
        /// stream can seek. The caller's position is restored afterwards, even if reading throws.
        /// </summary>
        public static byte[] ReadToEnd(Stream stream)
        {
            long originalPosition = 0;

            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                // Starts at 4096 bytes and doubles each time the buffer fills and more data
                // remains.
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                // Read may return fewer bytes than requested, so each call fills the rest of the
                // buffer from offset totalBytesRead until Read returns 0.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    // A full buffer is ambiguous, so one byte is probed. For a 5000-byte stream:
                    // 4096 bytes are read, the probe returns byte 4097, the buffer grows to 8192
                    // and the count becomes 4097. The next read brings it to 5000, and then Read
                    // returns 0. For exactly 4096 bytes the probe returns -1, the next Read asks
                    // for 0 bytes and the loop ends.
                    if (totalBytesRead == readBuffer.Length)
                    {
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;
                // Trims the array to the bytes actually read. An empty stream yields a zero-length
                // array, not the 4096-byte buffer.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }

        /// <summary>
        /// Opens a font dialog and applies the chosen font to rows and headers of gridViewsAll in
        /// memory only; the save item must be used to keep it. Unlike Load, headers get the same
        /// style as rows here.
        /// </summary>
        private void BarButtonItem50_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FontDialog fontDialog = new FontDialog();

            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                style = 0;
                Font font = fontDialog.Font;
                fontName = font.FontFamily.Name;
                // Convert.ToInt32 rounds a fractional point size to the nearest integer, with ties
                // going to even: 8.25 becomes 8, 10.5 becomes 10 and 11.5 becomes 12.
                fontSize = Convert.ToInt32(font.Size);
                if (font.Bold)
                {
                    style = 1;
                }
                if (font.Italic)
                {
                    style = 2;
                }
                // Checked last so that bold plus italic overrides the single-flag codes set above:
                // 1 then 2 becomes 3.
                if (font.Bold && font.Italic)
                {
                    style = 3;
                }
                var controlName = this.Parent.Name;
                gridViewsAll.Appearance.Row.Font = new Font(fontName, fontSize, GetFontStyle(style));
                foreach (GridColumn col in gridViewsAll.Columns)
                {
                    col.AppearanceHeader.Font = new Font(fontName, fontSize, GetFontStyle(style));
                }
            }
        }

        private void Search_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void GridViews_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Maps keys to toolbar actions. PerformClick raises the item's ItemClick, so handlers the
        /// host attached run as for a mouse click. F2, F3 and Delete fire only when their button's
        /// visibility is Always, so hiding a button disables its shortcut. F4 and F10 fire
        /// regardless of visibility.
        /// </summary>
        private void Parent_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    form.Close();
                    break;
                case Keys.F2:
                    if (BarButtonAdd.Visibility != BarItemVisibility.Always)
                        return;
                    BarButtonAdd.PerformClick();
                    break;
                case Keys.F3:
                    if (BarButtonEdit.Visibility != BarItemVisibility.Always)
                        return;
                    BarButtonEdit.PerformClick();
                    break;
                case Keys.F4:
                    BarButtonSeeing.PerformClick();
                    break;
                case Keys.Delete:
                    if (BarButtonDelete.Visibility != BarItemVisibility.Always)
                        return;
                    BarButtonDelete.PerformClick();
                    break;
                case Keys.F10:
                    barButtonReport.PerformClick();
                    break;
                case Keys.F11:
                    // F11 opens the grid's find panel directly rather than through a toolbar item.
                    gridViewsAll.ShowFindPanel();
                    break;
            }
        }

        /// <summary>
        /// Saves the current layout and font fields for this form and user. The layout is
        /// serialized to memory and rewound before ReadToEnd turns it into bytes. The confirmation
        /// message appears only when Save returns true.
        /// </summary>
        private void BarButtonItem55_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var controlName = this.Parent.Name;
            Stream stream = new MemoryStream();
            gridViewsAll.SaveLayoutToStream(stream);
            stream.Seek(0, SeekOrigin.Begin);
            byte[] streamByteArr = ReadToEnd(stream);
            UnitOfWork.GridFontsRepository.SetGridSettings(fontName, fontSize, form.Name, style, streamByteArr, (int)Variable.UserId);
            if (UnitOfWork.Save()) lantanex.Show("تنظیمات گرید با موفقیت ثبت شدند", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }

        /// <summary>
        /// Deletes the saved record for this form and user. The open grid is not changed; the
        /// message shown on success says the defaults apply once the form is closed and reopened.
        /// </summary>
        private void BarButtonItem56_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridFonts gridFont = UnitOfWork.GridFontsRepository.GetGridSettings(form.Name, (int)Variable.UserId);
            UnitOfWork.GridFontsRepository.Delete(gridFont);
            if (UnitOfWork.Save()) lantanex.Show("تنظیمات گرید به حالت اول بازگشت با بستن و باز کردن مجدد فرم تنظیمات اولیه اعمال می شود", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }

        /// <summary>
        /// The first column is given a caption and left out of the customization form, so the user
        /// cannot show it. Then the column chooser opens, listing the remaining hidden columns. At
        /// least one column must exist.
        /// </summary>
        private void BarButtonItem49_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewsAll.Columns[0].CustomizationCaption = "کد";
            gridViewsAll.Columns[0].OptionsColumn.ShowInCustomizationForm = false;
            gridViewsAll.ShowCustomization();
        }

        private void BarButtonSeeing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem37_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void BarButtonItem40_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem36_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Detaching first keeps exactly one FileOk subscription however many times the button
            // is clicked, so each confirmed save exports only once.
            saveFileDialog.FileOk -= SaveFileDialog_FileOk;
            saveFileDialog.FileOk += SaveFileDialog_FileOk;
            saveFileDialog.Filter = "Excel File(.xls)|*.xls";
            saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// FileOk fires only after the user confirms a file name. The grid is then written in XLS
        /// format to that path.
        /// </summary>
        private void SaveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            gridViewsAll.ExportToXls(saveFileDialog.FileName);
        }

        /// <summary>
        /// Sends gridViewsAll to printing through the grid's own Print method.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewsAll.Print();
        }

        /// <summary>
        /// The search button is wired to this handler. Each click flips the auto filter row on or
        /// off, and any exception is swallowed.
        /// </summary>
        private void BarButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewsAll.OptionsView.ShowAutoFilterRow = !gridViewsAll.OptionsView.ShowAutoFilterRow;
            }
            catch
            {

            }
        }

        private void BarButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Form != null)
                Form.Close();
        }

        /// <summary>
        /// Translates the stored style code into a FontStyle. Any code other than 1, 2 or 3 gives
        /// Regular.
        /// </summary>
        private FontStyle GetFontStyle(int fontStyleNumber)
        {
            FontStyle retFontStyle;
            switch (fontStyleNumber)
            {
                case 1:
                    retFontStyle = FontStyle.Bold;
                    break;
                case 2:
                    retFontStyle = FontStyle.Italic;
                    break;
                case 3:
                    retFontStyle = FontStyle.Bold | FontStyle.Italic;
                    break;
                default:
                    retFontStyle = FontStyle.Regular;
                    break;
            }
            return retFontStyle;
        }

        /// <summary>
        /// Builds a bar manager with all customization turned off. A single bar docked at the top
        /// carries the main buttons and the Gridsetting submenu. The submenu items share handlers
        /// with barButtonItem49, 50, 55 and 56: column chooser, font, save and reset. Items set to
        /// Visibility Never stay hidden unless a host changes them, and the control lays out right
        /// to left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlTopMenu));
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonEdit = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonSeeing = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonsearch = new DevExpress.XtraBars.BarButtonItem();
            this.Gridsetting = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSorting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExcelExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCopy = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager2
            // 
            this.barManager2.AllowCustomization = false;
            this.barManager2.AllowItemAnimatedHighlighting = false;
            this.barManager2.AllowMdiChildButtons = false;
            this.barManager2.AllowMoveBarOnToolbar = false;
            this.barManager2.AllowQuickCustomization = false;
            this.barManager2.AllowShowToolbarsPopup = false;
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonAdd,
            this.BarButtonEdit,
            this.BarButtonDelete,
            this.BarButtonSeeing,
            this.barButtonsearch,
            this.barButtonSorting,
            this.barButtonExcelExport,
            this.barButtonItem37,
            this.barButtonReport,
            this.barButtonItem39,
            this.barButtonItem40,
            this.barButtonCopy,
            this.BarButtonClose,
            this.barButtonItem43,
            this.barSubItem5,
            this.barSubItem7,
            this.barSubItem8,
            this.barCheckItem1,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonItem55,
            this.barButtonItem56,
            this.barButtonItem57,
            this.barButtonItem58,
            this.barButtonItem59,
            this.barEditItem1,
            this.barButtonPrint,
            this.barButtonItem3,
            this.barToolbarsListItem1,
            this.Gridsetting,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7});
            this.barManager2.MaxItemId = 44;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonSeeing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonsearch),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Gridsetting, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSorting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExcelExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonClose)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.Caption = "افزودن F2";
            this.BarButtonAdd.Id = 0;
            this.BarButtonAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonAdd.ImageOptions.SvgImage")));
            this.BarButtonAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BarButtonAdd.Name = "BarButtonAdd";
            // 
            // BarButtonEdit
            // 
            this.BarButtonEdit.Caption = "ویرایش F3";
            this.BarButtonEdit.Id = 1;
            this.BarButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonEdit.ImageOptions.SvgImage")));
            this.BarButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BarButtonEdit.Name = "BarButtonEdit";
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Caption = "حذف Del";
            this.BarButtonDelete.Id = 2;
            this.BarButtonDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonDelete.ImageOptions.SvgImage")));
            this.BarButtonDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BarButtonDelete.Name = "BarButtonDelete";
            // 
            // BarButtonSeeing
            // 
            this.BarButtonSeeing.Caption = "مشاهده F4";
            this.BarButtonSeeing.Id = 3;
            this.BarButtonSeeing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonSeeing.ImageOptions.SvgImage")));
            this.BarButtonSeeing.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BarButtonSeeing.Name = "BarButtonSeeing";
            this.BarButtonSeeing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonSeeing_ItemClick);
            // 
            // barButtonsearch
            // 
            this.barButtonsearch.Caption = "جست جو";
            this.barButtonsearch.Id = 4;
            this.barButtonsearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonsearch.ImageOptions.SvgImage")));
            this.barButtonsearch.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonsearch.Name = "barButtonsearch";
            this.barButtonsearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem34_ItemClick);
            // 
            // Gridsetting
            // 
            this.Gridsetting.Id = 39;
            this.Gridsetting.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.panelbottom;
            this.Gridsetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.Gridsetting.Name = "Gridsetting";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "نمایش ستون های مخفی";
            this.barButtonItem4.Id = 40;
            this.barButtonItem4.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.addcolumn;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem49_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "تغییر فونت جدول";
            this.barButtonItem5.Id = 41;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem50_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "ذخیره تغییرات";
            this.barButtonItem6.Id = 42;
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem55_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "بازگرداندن به حالت اولیه";
            this.barButtonItem7.Id = 43;
            this.barButtonItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem7.ImageOptions.SvgImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem56_ItemClick);
            // 
            // barButtonSorting
            // 
            this.barButtonSorting.Caption = "مرتب سازی براساس نتایج جستجو";
            this.barButtonSorting.Id = 5;
            this.barButtonSorting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonSorting.ImageOptions.SvgImage")));
            this.barButtonSorting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonSorting.Name = "barButtonSorting";
            this.barButtonSorting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonExcelExport
            // 
            this.barButtonExcelExport.Caption = "ذخیره بصورت فایل اکسل";
            this.barButtonExcelExport.Id = 6;
            this.barButtonExcelExport.ImageOptions.Image = global::Melrefen.Properties.Resources.excel1;
            this.barButtonExcelExport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonExcelExport.Name = "barButtonExcelExport";
            this.barButtonExcelExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem36_ItemClick);
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "نمایش اطلاعات بصورت دسته بندی شده";
            this.barButtonItem37.Id = 7;
            this.barButtonItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem37.ImageOptions.SvgImage")));
            this.barButtonItem37.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem37_ItemClick);
            // 
            // barButtonReport
            // 
            this.barButtonReport.Caption = "گزارشات F10";
            this.barButtonReport.Id = 8;
            this.barButtonReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonReport.ImageOptions.SvgImage")));
            this.barButtonReport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonReport.Name = "barButtonReport";
            this.barButtonReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReport_ItemClick);
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "چاپ شبکه داده";
            this.barButtonPrint.Id = 36;
            this.barButtonPrint.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.printlayoutview;
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1_ItemClick);
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "محاسبات ریاضی تا رکورد انتخاب شده";
            this.barButtonItem40.Id = 10;
            this.barButtonItem40.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem40.ImageOptions.SvgImage")));
            this.barButtonItem40.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem40_ItemClick);
            // 
            // barButtonCopy
            // 
            this.barButtonCopy.Caption = "کپی مقدار سلول به حافظه ی موقت ویندوز";
            this.barButtonCopy.Id = 11;
            this.barButtonCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonCopy.ImageOptions.SvgImage")));
            this.barButtonCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonCopy.Name = "barButtonCopy";
            this.barButtonCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonCopy_ItemClick);
            // 
            // BarButtonClose
            // 
            this.BarButtonClose.Caption = "خروج Esc";
            this.BarButtonClose.Id = 12;
            this.BarButtonClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonClose.ImageOptions.SvgImage")));
            this.BarButtonClose.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BarButtonClose.Name = "BarButtonClose";
            this.BarButtonClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonClose_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(827, 35);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 33);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(827, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 35);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(827, 35);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 0);
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "barButtonItem39";
            this.barButtonItem39.Id = 9;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "barButtonItem43";
            this.barButtonItem43.Id = 13;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "تنظیمات شبکه  نمایش داده";
            this.barSubItem5.Id = 14;
            this.barSubItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem5.ImageOptions.SvgImage")));
            this.barSubItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "نمایش تک کاردکس";
            this.barButtonItem45.Id = 20;
            this.barButtonItem45.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem45.ImageOptions.SvgImage")));
            this.barButtonItem45.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem45.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "نمایش کاردکسی";
            this.barButtonItem46.Id = 21;
            this.barButtonItem46.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem46.ImageOptions.SvgImage")));
            this.barButtonItem46.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem46.Name = "barButtonItem46";
            this.barButtonItem46.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "نمایش شبکه ";
            this.barButtonItem47.Id = 22;
            this.barButtonItem47.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem47.ImageOptions.SvgImage")));
            this.barButtonItem47.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem47.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "امکانات گروه بندی اطلاعات";
            this.barButtonItem48.Id = 23;
            this.barButtonItem48.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem48.ImageOptions.SvgImage")));
            this.barButtonItem48.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem48.Name = "barButtonItem48";
            this.barButtonItem48.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "نمایش ستون های مخفی";
            this.barButtonItem49.Id = 24;
            this.barButtonItem49.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem49.ImageOptions.SvgImage")));
            this.barButtonItem49.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem49.Name = "barButtonItem49";
            this.barButtonItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem49_ItemClick);
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "انتخاب فونت شبکه داده";
            this.barButtonItem50.Id = 25;
            this.barButtonItem50.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem50.ImageOptions.SvgImage")));
            this.barButtonItem50.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem50_ItemClick);
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "تغییر سایز خانه های شبکه(افقی)";
            this.barButtonItem51.Id = 26;
            this.barButtonItem51.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem51.ImageOptions.SvgImage")));
            this.barButtonItem51.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "تغییر سایز خانه های شبکه(عمودی)";
            this.barButtonItem52.Id = 27;
            this.barButtonItem52.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem52.ImageOptions.SvgImage")));
            this.barButtonItem52.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem52.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "تنظیمات پیشرفته شبکه نمایش داده";
            this.barButtonItem53.Id = 28;
            this.barButtonItem53.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem53.ImageOptions.SvgImage")));
            this.barButtonItem53.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "تنظمیات پیشرفته ستون ها";
            this.barButtonItem54.Id = 29;
            this.barButtonItem54.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem54.ImageOptions.SvgImage")));
            this.barButtonItem54.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "ذخیره فرمت نمایش شبکه داده";
            this.barButtonItem55.Id = 30;
            this.barButtonItem55.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem55.ImageOptions.SvgImage")));
            this.barButtonItem55.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem55_ItemClick);
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "بازگرداندن فرمت نمایش شبکه داده  به حالت پیش فرض";
            this.barButtonItem56.Id = 31;
            this.barButtonItem56.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem56.ImageOptions.SvgImage")));
            this.barButtonItem56.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem56_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "barSubItem7";
            this.barSubItem7.Id = 16;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "barSubItem8";
            this.barSubItem8.Id = 17;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 18;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "تنظیمات چاپ";
            this.barButtonItem44.Id = 19;
            this.barButtonItem44.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem44.ImageOptions.SvgImage")));
            this.barButtonItem44.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Caption = "barButtonItem57";
            this.barButtonItem57.Id = 32;
            this.barButtonItem57.Name = "barButtonItem57";
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Caption = "barButtonItem58";
            this.barButtonItem58.Id = 33;
            this.barButtonItem58.Name = "barButtonItem58";
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Caption = "barButtonItem59";
            this.barButtonItem59.Id = 34;
            this.barButtonItem59.Name = "barButtonItem59";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 35;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "تنظیمات گرید";
            this.barButtonItem3.Id = 37;
            this.barButtonItem3.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.panelbottom;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Id = 38;
            this.barToolbarsListItem1.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.panelbottom;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "چاپ شبکه داده";
            this.barButtonItem2.Id = 36;
            this.barButtonItem2.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.printlayoutview;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "تنظیمات";
            this.barSubItem3.Id = 7;
            this.barSubItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem3.ImageOptions.SvgImage")));
            this.barSubItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "تنظیمات";
            this.barSubItem1.Id = 7;
            this.barSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem1.ImageOptions.SvgImage")));
            this.barSubItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "تنظیمات";
            this.barSubItem2.Id = 7;
            this.barSubItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem2.ImageOptions.SvgImage")));
            this.barSubItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // UserControlTopMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "UserControlTopMenu";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(827, 33);
            this.Load += new System.EventHandler(this.UserControlTopMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
