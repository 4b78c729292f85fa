namespace DriverIncentiveProgram_Telnoren.Forms
{
    /// <summary>
    /// Give Driver Points form layout.
    /// </summary>
    public partial class addPointsPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The button that gives the points.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton pointsToAdd_Button;

        /// <summary>
        /// The instructions label.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel pointAdd_Summary;

        /// <summary>
        /// The textbox holding the number of points.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox pointsToAdd_Textbox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.pointsToAdd_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pointAdd_Summary = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pointsToAdd_Textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.SuspendLayout();

            // pointsToAdd_Button
            this.pointsToAdd_Button.Location = new System.Drawing.Point(209, 67);
            this.pointsToAdd_Button.Margin = new System.Windows.Forms.Padding(4);
            this.pointsToAdd_Button.Name = "pointsToAdd_Button";
            this.pointsToAdd_Button.Size = new System.Drawing.Size(120, 31);
            this.pointsToAdd_Button.TabIndex = 0;
            this.pointsToAdd_Button.Values.Text = "Add Points";
            this.pointsToAdd_Button.Click += new System.EventHandler(this.KryptonButton1_Click);

            // pointAdd_Summary
            this.pointAdd_Summary.Location = new System.Drawing.Point(16, 15);
            this.pointAdd_Summary.Margin = new System.Windows.Forms.Padding(4);
            this.pointAdd_Summary.Name = "pointAdd_Summary";
            this.pointAdd_Summary.Size = new System.Drawing.Size(313, 44);
            this.pointAdd_Summary.TabIndex = 1;
            this.pointAdd_Summary.Values.Text = "Enter the amount of points you wish to give.\r\nEnter a negative number to deduct points.\r\n";

            // pointsToAdd_Textbox
            this.pointsToAdd_Textbox.Location = new System.Drawing.Point(16, 67);
            this.pointsToAdd_Textbox.Margin = new System.Windows.Forms.Padding(4);
            this.pointsToAdd_Textbox.Name = "pointsToAdd_Textbox";
            this.pointsToAdd_Textbox.Size = new System.Drawing.Size(133, 27);
            this.pointsToAdd_Textbox.TabIndex = 4;
            this.pointsToAdd_Textbox.Text = "0";
            this.pointsToAdd_Textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // addPointsPage
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 112);
            this.Controls.Add(this.pointsToAdd_Textbox);
            this.Controls.Add(this.pointAdd_Summary);
            this.Controls.Add(this.pointsToAdd_Button);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "addPointsPage";
            this.Text = "Give Points";
            this.Load += new System.EventHandler(this.AddPointsPage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
