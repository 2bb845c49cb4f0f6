/*
 * Gives a new person the next free account code, as the persons table numbers them.
 */
using DBAL;
using DevExpress.XtraEditors;

namespace Melrefen
{
    public class AccountCodeManager
    {
        public void MakeCode(TextEdit txtAccountCode)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                txtAccountCode.Text = unitOfWork.PersonRepository.GenerateRowCode().ToString();
            }
        }
    }
}
