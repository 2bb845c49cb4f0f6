/*
 * Prints one cheque: the date, amount, payee and national code entered are sent through
 * PrintClass.ChequePrint on the chosen active pattern. The Shamsi date is split into year, month
 * and day, and the amount is also written in words.
 */
using BLL.Models.Converting;
using CEWorld.Convert;
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// Cheque printing: one cheque (date, amount, payee, national code) printed on the chosen
    /// pattern's designed page through PrintClass.ChequePrint, the amount also in words.
    /// </summary>
    public partial class FrmPrintDemand : XtraForm
    {
        public FrmPrintDemand()
        {
            InitializeComponent();
        }

        private void FrmPrintDemand_Load(object sender, EventArgs e)
        {
            dtDate.Value = DateTime.Now;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpPattern.Properties.DataSource = unitOfWork.ChequePrintPatternRepository.Get(x => x.IsActive).Select(x => new { x.RowID, x.RowName }).ToList();
                lookUpPattern.Properties.DisplayMember = "RowName";
                lookUpPattern.Properties.ValueMember = "RowID";
            }
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            decimal price;
            // A pattern and a parseable amount are required. The payee and national code may be
            // empty.
            if (lookUpPattern.EditValue == null || !decimal.TryParse(txtPrice.Text, out price))
            {
                lantanex.Show("الگو و مبلغ چک را وارد کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // The Shamsi text is split on '/' into year, month and day. With no date chosen, today
            // is used.
            string[] date = Converting.ToShamsi(dtDate.Value ?? DateTime.Today).Split('/');
            List<ChequePrint> list = new List<ChequePrint>
            {
                new ChequePrint
                {
                    // The list holds this single cheque.
                    ID = 1,
                    StringDate = string.Join("/", date),
                    Year = date[0],
                    Month = date[1],
                    Day = date[2],
                    NumericPrice = price,
                    StringPrice = NumberToWord.PersianConvertNumberToWord(decimal.Truncate(price).ToString()) + " " + Variable.MonetaryUnitName,
                    PayTo = txtPayTo.Text,
                    NationalCode = txtNationalCode.Text
                }
            };
            new PrintClass().ChequePrint(Convert.ToInt64(lookUpPattern.EditValue), list);
        }
    }
}
