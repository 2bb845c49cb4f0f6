/*
 * Hosts a one-row DevExpress toolbar of public buttons and report submenus, several shown only
 * while customizing, all built by InitializeComponent.
 */
using DevExpress.XtraEditors;
using System;
#pragma warning disable CA1822 // Mark members as static
#pragma warning disable CA1416
namespace Melrefen
{
    public partial class UserControlHeaderEstate : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlHeaderEstate()
        {
            // Creates every button; until this runs, the public button fields are null.
            this.InitializeComponent();
        }
        private void UserControlHeaderEstate_Load(object sender, EventArgs e)
        { 
        }
    }
}
