/*
 * Collects one number from an on-screen keypad or the keyboard, hands it to whichever invoice
 * forms were passed in, and then closes. The instance's Name selects the mode. If the caller
 * renames it "FrmSetDiscount" before it loads, the load handler reveals a second entry box and
 * both inputs are treated as discounts; otherwise the value is a quantity. Keypad, undo and key
 * handlers only edit text. The confirm, save, F3 and Enter paths all end in Insert or Insert2,
 * which parse, validate, push the value to each non-null form and close only on success.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CEWorld.Convert;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Melrefen
{
    public partial class FrmSetQuantity : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any of these three may be null; each forward below checks them separately, so a value
        /// reaches every form that was supplied.
        /// </summary>
        FrmStoreSalesInvoice FrmStoreSalesInvoice;
        FrmReturnGoods FrmReturnGoods;
        FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;
        Forms.Operation.Factors.Sale_Coffer.FrmReturnSaleOne FrmReturnSaleOne;
        public FrmSetQuantity(FrmStoreSalesInvoice frm,FrmReturnGoods frmReturnGoods,FrmRestaurantSaleInvoice frmRestaurantSale, Forms.Operation.Factors.Sale_Coffer.FrmReturnSaleOne frmReturnSaleOne = null)
        {
            this.FrmReturnSaleOne = frmReturnSaleOne;
            InitializeComponent();
            this.FrmStoreSalesInvoice = frm;
            this.FrmReturnGoods = frmReturnGoods;
            this.FrmRestaurantSaleInvoice = frmRestaurantSale;
        }



        private void FrmSetQuantity_Load(object sender, EventArgs e)
        {
            // Mode is read from Name, so it must be set before Load fires; Insert and Insert2
            // repeat the same check and agree only while Name stays unchanged.
            if (this.Name == "FrmSetDiscount")
            {
                // The N0 numeric mask limits the discount amount box to whole numbers and also
                // uses the mask as its display format.
                txtQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txtQuantity.Properties.Mask.EditMask = "N0";
                txtQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;

                label10.Text = "مبلغ تخفیف:";
                darsad.Visible = true;
                dname.Visible = true;
                dbut.Visible = true;
            }
        }

        #region numbers
        /// <summary>
        /// Shared Click handler for every keypad button, including the "." key. It appends the
        /// button's own Text, so pressing 1, ., 5 yields "1.5". Focus and the caret move to the end
        /// so typing continues after the new character.
        /// </summary>
        private void Numbers(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btnTemp = sender as DevExpress.XtraEditors.SimpleButton;
            txtQuantity.Text += btnTemp.Text.ToString();
            txtQuantity.Focus();
            txtQuantity.SelectionStart = txtQuantity.Text.Length;
        }
        #endregion

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // txtQuantity wins when both boxes hold text; darsad is used only when txtQuantity is
            // empty, and with both empty nothing happens.
            if(txtQuantity.Text != "")
                Insert();
            else if(darsad.Text != "")
                Insert2();

        }
        void Insert()
        {
            if (this.Name == "FrmSetDiscount")
            {
                decimal Disc;
                // Zero is accepted here, so a discount can be set to nothing; negative or
                // unparsable text shows the error and leaves the form open.
                if (decimal.TryParse(txtQuantity.Text, out Disc) && Disc >= 0)
                {
                    if (FrmStoreSalesInvoice != null)
                        FrmStoreSalesInvoice.SetDiscount(Disc);

                    if (FrmRestaurantSaleInvoice != null)
                        FrmRestaurantSaleInvoice.SetDiscount(Disc);

                    this.Close();
                }
                else
                    lantanex.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                double Res;
                // A quantity must be strictly positive, so 0 or a negative number fails and shows
                // the error. TryParse follows the current culture's number format.
                if (double.TryParse(txtQuantity.Text, out Res) && Res > 0)
                {
                    if (FrmStoreSalesInvoice != null)
                        FrmStoreSalesInvoice.SetQuantity(Res);

                    if (FrmReturnGoods != null)
                        FrmReturnGoods.SetQuantity(Res);

                    if (FrmReturnSaleOne != null)
                        FrmReturnSaleOne.SetQuantity(Res);

                    if (FrmRestaurantSaleInvoice != null)
                        FrmRestaurantSaleInvoice.SetQuantity(Res);

                    this.Close();
                }
                else
                    lantanex.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        /// <summary>
        /// Second entry point, fed from darsad in discount mode. It forwards through SetPercentDiscount
        /// rather than SetDiscount, with the same zero-allowed rule and close-on-success order.
        /// </summary>
        void Insert2()
        {
            if (this.Name == "FrmSetDiscount")
            {
                decimal Disc;
                if (decimal.TryParse(darsad.Text, out Disc) && Disc >= 0)
                {
                    if (FrmStoreSalesInvoice != null)
                        FrmStoreSalesInvoice.SetPercentDiscount(Disc);

                    if (FrmRestaurantSaleInvoice != null)
                        FrmRestaurantSaleInvoice.SetPercentDiscount(Disc);

                    this.Close();
                }
                else
                    lantanex.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                double Res;
                if (double.TryParse(txtQuantity.Text, out Res) && Res > 0)
                {
                    if (FrmStoreSalesInvoice != null)
                        FrmStoreSalesInvoice.SetQuantity(Res);

                    if (FrmReturnGoods != null)
                        FrmReturnGoods.SetQuantity(Res);

                    if (FrmReturnSaleOne != null)
                        FrmReturnSaleOne.SetQuantity(Res);

                    if (FrmRestaurantSaleInvoice != null)
                        FrmRestaurantSaleInvoice.SetQuantity(Res);

                    this.Close();
                }
                else
                    lantanex.Show("مقدار وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void BtnUndo_Click(object sender, EventArgs e)
        {
            if (txtQuantity.Text.Length > 0)
            {
                // Drops the last character, whether it was typed or came from the keypad; the
                // length guard avoids calling Remove with -1 on empty text.
                txtQuantity.Text = txtQuantity.Text.Remove(txtQuantity.Text.Length - 1);
                txtQuantity.Focus();
                txtQuantity.SelectionStart = txtQuantity.Text.Length;
            }
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            if (txtQuantity.Text != "")
                Insert();
            else if (darsad.Text != "")
                Insert2();
        }

        private void TxtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    // F3 submits only non-empty text, while Enter calls Insert unconditionally, so
                    // Enter on an empty box reaches the parse and shows the error message.
                    if (txtQuantity.Text != "")
                    {
                        Insert();
                    }
                    break;
                case Keys.Enter:
                    {
                        Insert();
                    }
                    break;
            }
        }

        private void txtQuantity_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the quantity box's keys but routes F3 and Enter to Insert2. This lets darsad be
        /// submitted even while txtQuantity holds text, which the buttons never do.
        /// </summary>
        private void darsad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    if (darsad.Text != "")
                    {
                        Insert2();
                    }
                    break;
                case Keys.Enter:
                    {
                        Insert2();
                    }
                    break;
            }
        }
    }
}
