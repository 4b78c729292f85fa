/*
 * Builds an empty 800 by 450 form titled catalogPage; it holds no controls, loads no data, and
 * Dispose releases only its component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class catalogPage : Form
    {
        private System.ComponentModel.IContainer components;

        public catalogPage()
        {
            InitializeComponent();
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "catalogPage";
        }
    }
}
