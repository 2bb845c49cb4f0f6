namespace Melrefen
{
    /// <summary>
    /// The strip under the toolbar of FrmDatabaseNumberMobiles. The form uses none of its members.
    /// </summary>
    public class UserControlDatabaseNumberMobiles : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlDatabaseNumberMobiles()
        {
            this.Name = "UserControlDatabaseNumberMobiles";
            this.Size = new System.Drawing.Size(875, 30);
        }
    }
}
