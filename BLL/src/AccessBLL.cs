/*
 * Passes form-access lookups for a user, branch and financial year, and saves of the form list,
 * straight through to a data-layer AccessForForm object held in a field.
 */
using DBAL;
using System.Collections.Generic;

namespace BLL
{
    public class AccessBLL
    {
        AccessForForm AccessForForm = new AccessForForm();
        public List<Models.AccessClass> AccessUserForm(long userID,int branchId,short financialYearId)
        {
            return AccessForForm.AccessUserForm(userID, branchId, financialYearId);
        }

        public void SaveAllForm(List<AccessEntity> accesEntities)
        {
            List<Fix_PublishTables> Fix_PublishTables = new List<Fix_PublishTables>();
            foreach(var item in accesEntities)
            {
                // The form name goes to RowName and the form id to RowDesc.
                Fix_PublishTables.Add(new Fix_PublishTables() { RowName = item.FormName, RowDesc = item.FormId });
            }
            AccessForForm.SaveAllForm(Fix_PublishTables);
        }

    }
}
