namespace DriverIncentiveProgram_Telnoren.Forms
{
    partial class ReportsPage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.totalDrivers_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.totalDrivers_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.totalPoints_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.totalPoints_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.totalPurchases_Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.totalPurchases_TextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.stats_Groupbox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.reportOptions_DropDown = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.generateReport_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.stats_Groupbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stats_Groupbox.Panel)).BeginInit();
            this.stats_Groupbox.Panel.SuspendLayout();
            this.stats_Groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportOptions_DropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // totalDrivers_Label
            // 
            this.totalDrivers_Label.Location = new System.Drawing.Point(57, 4);
            this.totalDrivers_Label.Margin = new System.Windows.Forms.Padding(4);
            this.totalDrivers_Label.Name = "totalDrivers_Label";
            this.totalDrivers_Label.Size = new System.Drawing.Size(100, 24);
            this.totalDrivers_Label.TabIndex = 0;
            this.totalDrivers_Label.Values.Text = "Total Drivers: ";
            // 
            // totalDrivers_Textbox
            // 
            this.totalDrivers_Textbox.Location = new System.Drawing.Point(184, 4);
            this.totalDrivers_Textbox.Margin = new System.Windows.Forms.Padding(4);
            this.totalDrivers_Textbox.Name = "totalDrivers_Textbox";
            this.totalDrivers_Textbox.ReadOnly = true;
            this.totalDrivers_Textbox.Size = new System.Drawing.Size(133, 27);
            this.totalDrivers_Textbox.TabIndex = 1;
            this.totalDrivers_Textbox.Text = "0";
            this.totalDrivers_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // totalPoints_Label
            // 
            this.totalPoints_Label.Location = new System.Drawing.Point(57, 36);
            this.totalPoints_Label.Margin = new System.Windows.Forms.Padding(4);
            this.totalPoints_Label.Name = "totalPoints_Label";
            this.totalPoints_Label.Size = new System.Drawing.Size(95, 24);
            this.totalPoints_Label.TabIndex = 2;
            this.totalPoints_Label.Values.Text = "Total Points:";
            // 
            // totalPoints_Textbox
            // 
            this.totalPoints_Textbox.Location = new System.Drawing.Point(184, 36);
            this.totalPoints_Textbox.Margin = new System.Windows.Forms.Padding(4);
            this.totalPoints_Textbox.Name = "totalPoints_Textbox";
            this.totalPoints_Textbox.ReadOnly = true;
            this.totalPoints_Textbox.Size = new System.Drawing.Size(133, 27);
            this.totalPoints_Textbox.TabIndex = 3;
            this.totalPoints_Textbox.Text = "0";
            this.totalPoints_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // totalPurchases_Label
            // 
            this.totalPurchases_Label.Location = new System.Drawing.Point(57, 68);
            this.totalPurchases_Label.Margin = new System.Windows.Forms.Padding(4);
            this.totalPurchases_Label.Name = "totalPurchases_Label";
            this.totalPurchases_Label.Size = new System.Drawing.Size(121, 24);
            this.totalPurchases_Label.TabIndex = 4;
            this.totalPurchases_Label.Values.Text = "Total Purchases:";
            // 
            // totalPurchases_TextBox
            // 
            this.totalPurchases_TextBox.Location = new System.Drawing.Point(184, 68);
            this.totalPurchases_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.totalPurchases_TextBox.Name = "totalPurchases_TextBox";
            this.totalPurchases_TextBox.Size = new System.Drawing.Size(133, 27);
            this.totalPurchases_TextBox.TabIndex = 5;
            this.totalPurchases_TextBox.Text = "0";
            this.totalPurchases_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // stats_Groupbox
            // 
            this.stats_Groupbox.Location = new System.Drawing.Point(16, 15);
            this.stats_Groupbox.Margin = new System.Windows.Forms.Padding(4);
            this.stats_Groupbox.Name = "stats_Groupbox";
            // 
            // stats_Groupbox.Panel
            // 
            this.stats_Groupbox.Panel.Controls.Add(this.totalDrivers_Label);
            this.stats_Groupbox.Panel.Controls.Add(this.totalPurchases_TextBox);
            this.stats_Groupbox.Panel.Controls.Add(this.totalDrivers_Textbox);
            this.stats_Groupbox.Panel.Controls.Add(this.totalPurchases_Label);
            this.stats_Groupbox.Panel.Controls.Add(this.totalPoints_Label);
            this.stats_Groupbox.Panel.Controls.Add(this.totalPoints_Textbox);
            this.stats_Groupbox.Size = new System.Drawing.Size(372, 138);
            this.stats_Groupbox.TabIndex = 6;
            this.stats_Groupbox.Values.Heading = "Statistics";
            // 
            // reportOptions_DropDown
            // 
            this.reportOptions_DropDown.DropDownWidth = 131;
            this.reportOptions_DropDown.Items.AddRange(new object[] {
            "Drivers",
            "Purchases",
            "Points"});
            this.reportOptions_DropDown.Location = new System.Drawing.Point(23, 160);
            this.reportOptions_DropDown.Margin = new System.Windows.Forms.Padding(4);
            this.reportOptions_DropDown.MaxDropDownItems = 3;
            this.reportOptions_DropDown.Name = "reportOptions_DropDown";
            this.reportOptions_DropDown.Size = new System.Drawing.Size(175, 25);
            this.reportOptions_DropDown.TabIndex = 7;
            this.reportOptions_DropDown.Text = "Report Options";
            // 
            // generateReport_Button
            // 
            this.generateReport_Button.Location = new System.Drawing.Point(229, 160);
            this.generateReport_Button.Margin = new System.Windows.Forms.Padding(4);
            this.generateReport_Button.Name = "generateReport_Button";
            this.generateReport_Button.Size = new System.Drawing.Size(159, 31);
            this.generateReport_Button.TabIndex = 8;
            this.generateReport_Button.Values.Text = "Generate Report";
            this.generateReport_Button.Click += new System.EventHandler(this.generateReport_Button_Click);
            // 
            // ReportsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 214);
            this.Controls.Add(this.generateReport_Button);
            this.Controls.Add(this.reportOptions_DropDown);
            this.Controls.Add(this.stats_Groupbox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReportsPage";
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.ReportsPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stats_Groupbox.Panel)).EndInit();
            this.stats_Groupbox.Panel.ResumeLayout(false);
            this.stats_Groupbox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stats_Groupbox)).EndInit();
            this.stats_Groupbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportOptions_DropDown)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel totalDrivers_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox totalDrivers_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel totalPoints_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox totalPoints_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel totalPurchases_Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox totalPurchases_TextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox stats_Groupbox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox reportOptions_DropDown;
        private ComponentFactory.Krypton.Toolkit.KryptonButton generateReport_Button;
    }
}
