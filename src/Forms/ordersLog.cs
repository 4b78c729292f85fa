/*
 * Defines an empty 800 by 450 form titled "ordersLog" that builds only its component container and
 * base layout settings, with no controls or event handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public class ordersLog : Form
    {
        private System.ComponentModel.IContainer components;

        public ordersLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent always creates components, so here it is disposed whenever
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "ordersLog";
        }
        #endregion
    }
}
