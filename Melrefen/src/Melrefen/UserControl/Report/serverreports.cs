/*
 * An empty report panel: InitializeComponent only sets its scaling, name and 484 by 36 size, and
 * it adds no controls or behaviour.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Melrefen.UserControl.Report
{
    public class serverreports : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        public serverreports()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases components, and here it stays null because
            // InitializeComponent never creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // serverreports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "serverreports";
            this.Size = new System.Drawing.Size(484, 36);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
