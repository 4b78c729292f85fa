/*
 * Shows every pending driver application in a list box and opens the application page for the one
 * the user picks. On load, the view rows are read once, and each row becomes both a list entry and
 * a slot in the drivers array, in the same order. That way list index i and array index i name the
 * same application. Selecting an entry reads the array at the selected index and passes its user
 * ID, license, description and the connection string to FormsController.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class applicationProcessPage : KryptonForm
    {
        /// <summary>
        /// Keeps the values of one pending row after the database context is disposed; the
        /// selection handler reads only these, not the database.
        /// </summary>
        struct Drivers
        {
            public int userid;
            public string license;
            public string description;
        }

        private string dbconnect;
        private Drivers[] drivers;

        private System.ComponentModel.IContainer components;
        private KryptonLabel pendingDrivers_Label;
        private System.Windows.Forms.BindingSource vwSPOPendingDriversBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameFirstDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameLastDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn pictureDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userIDDataGridViewTextBoxColumn;
        private KryptonListBox pendingDrivers_ListBox;

        public applicationProcessPage(string dbconnection)
        {
            InitializeComponent();
            // Stored after InitializeComponent; the Load handler runs later, when the form is
            // shown, so it already sees the connection string.
            this.dbconnect = dbconnection;
        }

        private void ApplicationProcessPage_Load(object sender, EventArgs e)
        {
            using (DriverDBEntities db = new DriverDBEntities(this.dbconnect))
            {
                // Select pending from vwSPO_PendingApplications vw
                var pendingDatabase = db.vwSPO_PendingApplications.ToList();
                // The view is materialized first so its count can size the array with one slot per
                // row, or none when nothing is pending.
                drivers = new Drivers[pendingDatabase.Count];
                int iter = 0;
                // Loop through result, adding to pending list
                foreach (var vw in pendingDatabase)
                {
                    Console.WriteLine("User ID: " + vw.UserID.ToString() + "| License ID: " + vw.License);

                    this.pendingDrivers_ListBox.Items.Add("User ID: " + vw.UserID.ToString() + "     |     License ID: " +vw.License);
                    // iter advances once per row, in step with Items.Add above, which keeps the
                    // array aligned with the list positions.
                    this.drivers[iter].userid = vw.UserID;
                    this.drivers[iter].license = vw.License;
                    this.drivers[iter].description = vw.ApplicationDescription;
                    iter++;
                }
            }
        }

        private void pendingDrivers_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("User Selected: " + this.drivers[this.pendingDrivers_ListBox.SelectedIndex].userid.ToString());
            FormsController.formControl.DriverApplicationPage_Create(this.drivers[this.pendingDrivers_ListBox.SelectedIndex].userid, this.drivers[this.pendingDrivers_ListBox.SelectedIndex].license, this.drivers[this.pendingDrivers_ListBox.SelectedIndex].description, this.dbconnect);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vwSPOPendingDriversBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pendingDrivers_Label = new KryptonLabel();
            this.pendingDrivers_ListBox = new KryptonListBox();
            ((System.ComponentModel.ISupportInitialize)(this.vwSPOPendingDriversBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pendingDrivers_Label
            // 
            this.pendingDrivers_Label.Location = new System.Drawing.Point(16, 15);
            this.pendingDrivers_Label.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pendingDrivers_Label.Name = "pendingDrivers_Label";
            this.pendingDrivers_Label.Size = new System.Drawing.Size(186, 24);
            this.pendingDrivers_Label.TabIndex = 1;
            this.pendingDrivers_Label.Values.Text = "Currently Pending Drivers";
            // 
            // pendingDrivers_ListBox
            // 
            this.pendingDrivers_ListBox.Location = new System.Drawing.Point(16, 47);
            this.pendingDrivers_ListBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pendingDrivers_ListBox.Name = "pendingDrivers_ListBox";
            this.pendingDrivers_ListBox.Size = new System.Drawing.Size(388, 330);
            this.pendingDrivers_ListBox.TabIndex = 2;
            this.pendingDrivers_ListBox.SelectedIndexChanged += new System.EventHandler(this.pendingDrivers_ListBox_SelectedIndexChanged);
            // 
            // applicationProcessPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 396);
            this.Controls.Add(this.pendingDrivers_ListBox);
            this.Controls.Add(this.pendingDrivers_Label);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "applicationProcessPage";
            this.Text = "applicationProcessPage";
            this.Load += new System.EventHandler(this.ApplicationProcessPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vwSPOPendingDriversBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
