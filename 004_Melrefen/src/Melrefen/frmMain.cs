/*
 * Declares the main window as a partial DevExpress XtraForm; its controls live in the designer
 * half of the class, and this half adds a Win32 binding for system-wide hot keys.
 */
using Classes;
using DataLayer;
using DevComponents.DotNetBar;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using Melrefen.Customers;
using Melrefen.Definitions;
using Melrefen.Definitions.CountyProvince;
using Melrefen.Definitions.Goods;
using Melrefen.Definitions.Persons;
using Melrefen.Definitions.Services;
using Melrefen.Finance;
using Melrefen.Finance.CashFlow;
using Melrefen.Finance.DailySaleBill;
using Melrefen.Finance.TreasuryDocument;
using Melrefen.Finance.LiquidityStatus;
using Melrefen.Finance.NPay;
using Melrefen.Finance.Report;
using Melrefen.Finance.Report.Statistics;
using Melrefen.Finance.TransactionDocument;
using Melrefen.Finance.TreasuryDocument.Cheque;
using Melrefen.Finance.TreasuryDocument.OperationalFinancial;
using Melrefen.Invoice;
using Melrefen.Produce.Basic_Information;
using Melrefen.Produce.Operation;
using Melrefen.Produce.Report;
using Melrefen.Security.RolesAndUsers;
using Melrefen.Security.Systems;
using Melrefen.Security.UserSettings;
using Melrefen.Tickets;
using Melrefen.User;
using Melrefen.Warehouse.Basic_Information;
using Melrefen.Warehouse.Operation;
using Melrefen.Warehouse.Operation.Requests;
using Melrefen.Warehouse.Report;
using SampleDatabaseApp.Forms;
using Services.Business;
using Services.Classes;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Win32 RegisterHotKey ties a key combination to hWnd under id, so Windows posts WM_HOTKEY
        /// to that window even while another application has focus. Modifier flags are OR-ed: Ctrl
        /// (2) plus Shift (4) gives 6. It returns false when registration fails, for example when
        /// the combination is already taken. The handle must already exist, so calls belong after
        /// the form's handle is created.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern bool RegisterHotKey(
             System.IntPtr hWnd, // handle to window
             int id, // hot key identifier
             int fsModifiers, // key-modifier options
             int vlc // virtual-key code
        );


        
    }
}
