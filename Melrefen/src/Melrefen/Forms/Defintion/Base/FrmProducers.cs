/*
 * Producers of goods: the list of ProducersBLL with add and edit through it (a name may be used
 * once) and delete through the producer repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmProducers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the producer being edited; 0 while a new one is entered.
        /// </summary>
        private long ID;

        public FrmProducers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Search runs on load, so the grid is filled and the editors are ready for a new producer
        /// as soon as the form opens.
        /// </summary>
        private void FrmProducers_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every producer and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new ProducersBLL(unitOfWork).GetProducersByAllConditions("ShowAll", 0, "", null);
            }
            // ClearEditors runs after every listing, so a successful save or delete also resets ID
            // to 0 and the next save inserts.
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            txtBriefDescription.ResetText();
            txtDescription.ResetText();
            // A new producer starts out as active.
            checkIsActive.Checked = true;
            txtName.Focus();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            ClearEditors();
        }

        /// <summary>
        /// A double click on a row loads it into the editors; the next save updates it.
        /// </summary>
        private void GridControlList_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read a RowID from.
            if (dgvList.RowCount == 0)
                return;
            // The ID set here makes the next BtnSave_Click update this producer instead of
            // inserting one.
            ID = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Producers producer = unitOfWork.ProducersRepository.GetById(ID);
                txtName.Text = producer.RowName;
                txtBriefDescription.Text = producer.BriefDescription;
                txtDescription.Text = producer.RowDesc;
                checkIsActive.Checked = producer.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ProducersBLL producersBLL = new ProducersBLL(unitOfWork);
                // A new producer gets the inserting user, today's Shamsi date and an hour:minute
                // time. An existing one is read again by ID inside this unit of work, so the
                // edited values are applied to that entity.
                Producers producer = ID == 0 ? new Producers { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.ProducersRepository.GetById(ID);
                producer.RowName = txtName.Text;
                producer.BriefDescription = txtBriefDescription.Text;
                producer.RowDesc = txtDescription.Text;
                producer.IsActive = checkIsActive.Checked;
                // Only an edit records the updating user and the Shamsi update date.
                if (ID != 0)
                {
                    producer.UpdatedBy = Variable.UserId;
                    producer.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? producersBLL.InsertProducers(producer) : producersBLL.UpdateProducers(producer);
            }
            // Only a successful save refreshes and clears the form. On a repeated name or any
            // other failure the editors keep what was typed so it can be corrected.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With an empty grid the confirmation prompt is never shown.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The row deleted is the focused grid row, which is not always the one loaded into the
            // editors.
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.ProducersRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is refreshed and the editors cleared whether or not the delete succeeded.
            Search();
        }
    }
}
