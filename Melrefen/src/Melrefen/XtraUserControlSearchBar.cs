/*
 * Switches the visible inputs of a right-to-left search bar as its two combo boxes change. The
 * first combo's index decides the layout: index 0 hides every input, index 1 shows one wide text
 * box, and any higher index fills the second combo with modes chosen by the Numeric flag. The
 * second combo's handler then swaps between the single text box and the two range boxes.
 * InitializeBinding must run after SearchItems holds its column names, since no other code shown
 * here fills the first combo.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevComponents.DotNetBar.Validator;

namespace Melrefen
{
    public partial class XtraUserControlSearchBar : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        public DevExpress.XtraEditors.SimpleButton btnGo;
        public DevExpress.XtraEditors.TextEdit txtSearch;
        public DevExpress.XtraEditors.TextEdit txtBetween1;
        public DevExpress.XtraEditors.TextEdit txtBetween2;
        /// <summary>
        /// Read by both index-changed handlers to pick between the numeric and the text mode lists;
        /// it starts true.
        /// </summary>
        private bool Numeric = true;
        /// <summary>
        /// Entries 0 and 1 are fixed, so anything appended becomes index 2 or higher and gets the
        /// per-column layout.
        /// </summary>
        public List<string> SearchItems = new List<string>() { "نمایش همه","جستجو در همه ستون‌ها" };

        public XtraUserControlSearchBar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// AddRange appends, so a second call lists every entry twice. Selecting index 0 starts the
        /// bar in the show-all layout, with all inputs hidden.
        /// </summary>
        public void InitializeBinding()
        {
            cboSearch.Properties.Items.AddRange(SearchItems);
            cboSearch.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets to the single text box because the previous mode may have left the two range
        /// boxes showing, and makes the first mode the default.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible =true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.SelectedIndex = 0;
        }
        /// <summary>
        /// Same reset as ComboString but with four numeric modes, so index 3 is the range mode that
        /// CombSearch2Integer checks for.
        /// </summary>
        public void ComboInteger()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0 ;
        }
        public void CombSearch2Integer()
        {
            // Index 3 is the fourth item added by ComboInteger, the range mode, which needs a
            // lower and an upper box instead of one. Focus goes to whichever box is now shown.
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                txtBetween1.Focus();
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();
            }
        }
        public void CombSearch2String()
        {
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                txtBetween1.Focus();
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();
            }
        }
        private void CboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old text is cleared so that a query typed for one column or mode is not carried over
            // to another.
            txtSearch.Text = "";
            txtBetween1.Text = "";
            txtBetween2.Text = "";
         
            switch (cboSearch.SelectedIndex)
            {
                case 0:
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    // The button is 70 pixels wide, so X minus 74 leaves a 4 pixel gap left of the
                    // column combo. With the designer's X of 721, the button lands at 647.
                    this.btnGo.Location = new System.Drawing.Point(cboSearch.Location.X-74, cboSearch.Location.Y);
                    break;
                case 1:
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    // At 156 wide and 160 to the left of the column combo, the box spans 561 to
                    // 717, taking the place of the hidden mode combo. The button then goes to 487.
                    txtSearch.Width = 156;
                    txtSearch.Location = new System.Drawing.Point(cboSearch.Location.X - 160, cboSearch.Location.Y);
                    this.btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    txtSearch.Focus();                  
                    break;
                default:
                    if (Numeric)
                    {
                        //Integer
                        ComboInteger();
                        txtSearch.Width = 186;
                        // Measured from the mode combo, 561 minus 190 puts the box at 371, ending
                        // at 557 with a 4 pixel gap. The button lands at 297, matching the
                        // designer layout.
                        txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 190, cboSearch.Location.Y);
                        this.btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                        txtSearch.Focus();
                    }
                    else
                    {
                        //String
                        ComboString();
                        txtSearch.Width = 186;
                        txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 190, cboSearch.Location.Y);
                        this.btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, cboSearch.Location.Y);
                        txtSearch.Focus();
                    }
                    break;
            }
        }

        private void CboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same flag that chose the mode list, so the index is read against the list
            // that was actually loaded.
            if (Numeric)
            {
                CombSearch2Integer();
            }
            else
            {
                CombSearch2String();
            }
        }
    }
}
