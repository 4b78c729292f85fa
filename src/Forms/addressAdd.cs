namespace DriverIncentiveProgram_Telnoren.Forms
{
    using System;
    using DriverIncentiveProgram_Telnoren.Classes;

    /// <summary>
    /// Adds a shipping address for the signed-in driver, then refreshes the address page.
    /// </summary>
    public class addressAdd : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private readonly string dbconnect;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox street_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox city_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox state_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox zip_Textbox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton add_Button;

        public addressAdd(string dbconnection)
        {
            this.InitializeComponent();
            this.dbconnect = dbconnection;
        }

        private void Add_Button_Click(object sender, EventArgs e)
        {
            using (var context = new DriverDBEntities(this.dbconnect))
            {
                context.spDRV_AddAddress(this.street_Textbox.Text, this.city_Textbox.Text, this.state_Textbox.Text, this.zip_Textbox.Text);
            }

            FormsController.formControl.shippingAddress_Refresh(this.dbconnect);
            this.Close();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox AddField(string caption, int top)
        {
            var label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            label.Location = new System.Drawing.Point(16, top);
            label.Size = new System.Drawing.Size(80, 24);
            label.Values.Text = caption;
            var box = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            box.Location = new System.Drawing.Point(100, top);
            box.Size = new System.Drawing.Size(240, 27);
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.street_Textbox = this.AddField("Street", 15);
            this.city_Textbox = this.AddField("City", 50);
            this.state_Textbox = this.AddField("State", 85);
            this.zip_Textbox = this.AddField("Zip", 120);
            this.add_Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.add_Button.Location = new System.Drawing.Point(220, 160);
            this.add_Button.Size = new System.Drawing.Size(120, 31);
            this.add_Button.Values.Text = "Add";
            this.add_Button.Click += new System.EventHandler(this.Add_Button_Click);
            this.Controls.Add(this.add_Button);
            this.ClientSize = new System.Drawing.Size(360, 205);
            this.Name = "addressAdd";
            this.Text = "Add Address";
            this.ResumeLayout(false);
        }
    }
}
