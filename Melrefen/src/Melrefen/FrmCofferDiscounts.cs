/*
 * Shows the coffer discounts in a grid and offers add, edit, view, delete and report through a
 * shared top menu control. On load, it hides the add, edit and delete buttons for users whose role
 * list lacks the matching role ID, wires the menu handlers and then binds the grid. DataBind loads
 * the list through DiscountsBLL inside a short-lived UnitOfWork and is public, so other code
 * holding this form can refresh it. Add, edit and view open FrmAddCofferDiscounts with this form
 * and a row ID, where 0 means a new record.
 */
using BLL;
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public class FrmCofferDiscounts : XtraForm
    {
        GridControl gridControlCofferDiscounts;
        GridView dgvCofferDiscounts;
        GridColumn gridColumn1;

        GridColumn Price;
        GridColumn IsActive1;
        /// <summary>
        /// Holds the list from the last DataBind; the report is built from this list, so it
        /// reflects the grid as last loaded.
        /// </summary>
        List<CofferDiscountsModel> cofferDiscountsForGrids = new List<CofferDiscountsModel>();
        UserControlTopMenu userControlTopMenu1;
        PanelControl panelGrid;
        /// <summary>
        /// Role IDs are read once, when the form is constructed, so role changes made later are not
        /// seen by this form.
        /// </summary>
        List<short> allowdAccesses = Variable.AccessClasses.Select(x => x.RoleID).ToList();
        PanelControl panelControl1;
        IContainer components = null;

        public FrmCofferDiscounts()
        {
            InitializeComponent();
        }

        private void FrmCofferDiscounts_Load(object sender, EventArgs e)
        {
            // The view and report buttons have no role check and stay visible for every user.
            if (!allowdAccesses.Contains(5065)) userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            if (!allowdAccesses.Contains(6065)) userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            if (!allowdAccesses.Contains(7065)) userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;

            userControlTopMenu1.Form = this;
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonAdd_ItemClick;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            DataBind();
        }
        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<HeaderReport> headerReports = new List<HeaderReport>();
            // The report gets the current list and an empty header list.
            FrmOtherReport frm = new FrmOtherReport("FrmCofferDiscountsReports", cofferDiscountsForGrids, headerReports, null, null)
            {
                Name = "FrmCofferDiscountsReports",
                Text = "گزارشات تخفیف\u200Cهای صندوق"
            };
            frm.Show();
        }
        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool isError = false;
            // RowCount only shows that the grid has rows; the rows actually deleted are the
            // selected ones.
            if (dgvCofferDiscounts.RowCount > 0)
            {
                if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    using (UnitOfWork work = new UnitOfWork())
                    {
                        // MultiSelect is on, so several rows can be selected. Each row is deleted
                        // and saved on its own within one UnitOfWork, so rows saved before a
                        // failed save stay deleted. Any failure sets isError, which leads to a
                        // single message.
                        foreach (int rowHandle in dgvCofferDiscounts.GetSelectedRows())
                        {
                            int id = Convert.ToInt32(dgvCofferDiscounts.GetRowCellValue(rowHandle, "RowID"));
                            work.TableDiscountRepository.Delete(id);
                            if (!work.Save())
                                isError = true;
                        }
                        if (isError)
                        {
                            lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                        }
                    }
                    // The grid is reloaded after the UnitOfWork is disposed, whether or not any
                    // delete failed.
                    DataBind();
                }
            }
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }
        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvCofferDiscounts.RowCount > 0)
            {
                // The focused row decides the record, not the selection; with no rows, the button
                // does nothing.
                int id = Convert.ToInt32(dgvCofferDiscounts.GetFocusedRowCellValue("RowID"));
                FrmAddCofferDiscounts frm = new FrmAddCofferDiscounts(this, id)
                {
                    Text = "مشاهده تخفیف\u200Cهای صندوق",
                    Name = "FrmSeeingCofferDiscounts"
                };
                frm.Show();
            }
        }
        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvCofferDiscounts.RowCount > 0)
            {
                int id = Convert.ToInt32(dgvCofferDiscounts.GetFocusedRowCellValue("RowID"));
                FrmAddCofferDiscounts frm = new FrmAddCofferDiscounts(this, id)
                {
                    Text = "ویرایش تخفیف\u200Cهای صندوق",
                    Name = "FrmEditCofferDiscounts"
                };
                frm.Show();
            }
        }
        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An ID of 0 opens the form for a new record.
            FrmAddCofferDiscounts frm = new FrmAddCofferDiscounts(this, 0);
            frm.Show();
        }
        /// <summary>
        /// Each call opens a new UnitOfWork, replaces the cached list and moves focus to the last
        /// row.
        /// </summary>
        public void DataBind()
        {
            using (UnitOfWork work = new UnitOfWork())
            {
                DiscountsBLL discountsBLL = new DiscountsBLL(work);
                cofferDiscountsForGrids = discountsBLL.GetAllDiscount();
                gridControlCofferDiscounts.DataSource = cofferDiscountsForGrids;
                dgvCofferDiscounts.MoveLast();
            }
        }
        private void BtnGo_Click(object sender, EventArgs e)
        {
            DataBind();
        }
        private void DgvCofferDiscounts_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits the focused row and needs the same role ID as the edit button.
            if (dgvCofferDiscounts.RowCount > 0 && allowdAccesses.Contains(6065))
            {
                int id = Convert.ToInt32(dgvCofferDiscounts.GetFocusedRowCellValue("RowID"));
                FrmAddCofferDiscounts frm = new FrmAddCofferDiscounts(this, id)
                {
                    Text = "ویرایش تخفیف\u200Cهای صندوق",
                    Name = "FrmEditCofferDiscounts"
                };
                frm.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The RowID column carries the key that the handlers read by field name; AllowShowHide is
        /// off, so users cannot show or hide it. Price uses the N0 format, which shows group
        /// separators and no decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlCofferDiscounts = new GridControl();
            this.dgvCofferDiscounts = new GridView();
            this.gridColumn1 = new GridColumn();
            this.Price = new GridColumn();
            this.IsActive1 = new GridColumn();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.panelGrid = new PanelControl();
            this.panelControl1 = new PanelControl();
            ((ISupportInitialize)(this.gridControlCofferDiscounts)).BeginInit();
            ((ISupportInitialize)(this.dgvCofferDiscounts)).BeginInit();
            ((ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlCofferDiscounts
            // 
            this.gridControlCofferDiscounts.Dock = DockStyle.Fill;
            this.gridControlCofferDiscounts.Location = new Point(2, 2);
            this.gridControlCofferDiscounts.MainView = this.dgvCofferDiscounts;
            this.gridControlCofferDiscounts.Name = "gridControlCofferDiscounts";
            this.gridControlCofferDiscounts.Size = new Size(833, 510);
            this.gridControlCofferDiscounts.TabIndex = 26;
            this.gridControlCofferDiscounts.ViewCollection.AddRange(new BaseView[] {
            this.dgvCofferDiscounts});
            // 
            // dgvCofferDiscounts
            // 
            this.dgvCofferDiscounts.Appearance.Empty.BackColor = Color.Gray;
            this.dgvCofferDiscounts.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCofferDiscounts.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.Price,
            this.IsActive1});
            this.dgvCofferDiscounts.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.dgvCofferDiscounts.GridControl = this.gridControlCofferDiscounts;
            this.dgvCofferDiscounts.Name = "dgvCofferDiscounts";
            this.dgvCofferDiscounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvCofferDiscounts.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCofferDiscounts.OptionsSelection.MultiSelect = true;
            this.dgvCofferDiscounts.OptionsView.ShowGroupPanel = false;
            this.dgvCofferDiscounts.DoubleClick += new EventHandler(this.DgvCofferDiscounts_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "RowID";
            this.gridColumn1.FieldName = "RowID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            // 
            // Price
            // 
            this.Price.AppearanceCell.Options.UseTextOptions = true;
            this.Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Price.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.Price.AppearanceHeader.Options.UseFont = true;
            this.Price.AppearanceHeader.Options.UseTextOptions = true;
            this.Price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Price.Caption = "مبلغ تخفیف";
            this.Price.DisplayFormat.FormatString = "N0";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 0;
            this.Price.Width = 245;
            // 
            // IsActive1
            // 
            this.IsActive1.AppearanceCell.Options.UseTextOptions = true;
            this.IsActive1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsActive1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.IsActive1.AppearanceHeader.Options.UseFont = true;
            this.IsActive1.AppearanceHeader.Options.UseTextOptions = true;
            this.IsActive1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsActive1.Caption = "فعال";
            this.IsActive1.FieldName = "IsActive";
            this.IsActive1.Name = "IsActive1";
            this.IsActive1.OptionsColumn.AllowEdit = false;
            this.IsActive1.Visible = true;
            this.IsActive1.VisibleIndex = 1;
            this.IsActive1.Width = 35;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = DockStyle.Top;
            this.userControlTopMenu1.Location = new Point(2, 2);
            this.userControlTopMenu1.Margin = new Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = RightToLeft.Yes;
            this.userControlTopMenu1.Size = new Size(837, 28);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlCofferDiscounts);
            this.panelGrid.Dock = DockStyle.Fill;
            this.panelGrid.Location = new Point(2, 30);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new Size(837, 514);
            this.panelGrid.TabIndex = 27;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(841, 546);
            this.panelControl1.TabIndex = 27;
            // 
            // FrmCofferDiscounts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(841, 546);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmCofferDiscounts";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تخفیف\u200Cهای صندوق";
            this.Load += new EventHandler(this.FrmCofferDiscounts_Load);
            ((ISupportInitialize)(this.gridControlCofferDiscounts)).EndInit();
            ((ISupportInitialize)(this.dgvCofferDiscounts)).EndInit();
            ((ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
