/*
 * Builds three plain-text reports and the form's summary totals from the driver sponsorship and
 * purchase views. Each read goes through a fresh DriverDBEntities context opened with the
 * connection string given to the constructor. On load the form shows the driver count, the summed
 * points and the number of purchase rows. The button writes the report picked in the drop-down to
 * a fixed file under the public user folder, then confirms with a message box. Each report is an
 * array of strings with a timestamped header in slot 0, written in one call, so an existing file
 * of that name is replaced.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace DriverIncentiveProgram_Telnoren.Forms
{
    public partial class ReportsPage : KryptonForm
    {
        private int totalDrivers;
        private int totalPoints;
        private int totalPurcahses;

        /// <summary>
        /// Connection string handed to every DriverDBEntities context this form opens; the
        /// constructor sets it once.
        /// </summary>
        private string dbconnect;

        public ReportsPage(string dbconnection)
        {
            InitializeComponent();

            dbconnect = dbconnection;
        }

        private void generateReport_Button_Click(object sender, EventArgs e)                 //generates the report the user selected
        {
          // SelectedItem stays null until the user picks an entry, because "Report Options" is
          // only the box's caption text. The null-conditional then yields null, no branch below
          // matches, and the click does nothing.
          string reportChoice = reportOptions_DropDown.SelectedItem?.ToString();             

            Console.WriteLine(reportChoice);
            if (reportChoice == "Drivers")
            {
                
                Console.WriteLine("Generating Drivers Report");
                string[] driversNumbers;

                using (DriverDBEntities context = new DriverDBEntities(dbconnect))
                {
                    List<vwSPO_DriverSponsorships> drivers = context.vwSPO_DriverSponsorships.ToList();
                    int count = 0;
                    // One slot for the header plus one per driver, so 3 drivers give 4 entries.
                    // Each entry carries its own "\n" breaks, so a single array entry spans
                    // several lines in the written file.
                    driversNumbers = new string[drivers.Count + 1];

                    driversNumbers[count] = "Driver Report Generated On: " + DateTime.Now;
                    count++;
                    foreach (var driver in drivers)
                    {
                        
                        driversNumbers[count] ="Driver: " +  driver.NameFirst + " " + driver.NameLast + "\n | Email: "
                            + driver.Email + "\n | Points: " + driver.Points + "\n\n";
                        count++;    

                    }

                    File.WriteAllLines("C:\\Users\\Public\\DriversReport.txt", driversNumbers);

                    MessageBox.Show("Your report has been compiled at in your public folder as DriversReport.txt", "Report Compiled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (reportChoice == "Purchases")
            {
                Console.WriteLine("Generating Purchases Report");
                string[] purchases;
                using (DriverDBEntities context = new DriverDBEntities(dbconnect))
                {
                    // The purchase view is loaded in full so its row count can size the array
                    // before any line is built.
                    List<vwSPO_GeneratePurchaseReport> items = context.vwSPO_GeneratePurchaseReport.ToList();
                    int count = 0;
                    // Slot 0 is the header, then one slot per purchased item, and the last slot
                    // the total: 3 items give 5 entries.
                    purchases = new string[items.Count + 2];

                    purchases[count] = "Purchase Report Generated On: " + DateTime.Now;
                    count++;

                    decimal total = 0;
                    foreach (var item in items)
                    {
                        purchases[count] = "Item: " + item.ItemName + "\n | Product Number: " + item.ProductCode
                            + "\n | Price: $" + item.Price + "\n\n";
                        // Price is held as text and parsed for the running total. A value
                        // decimal.Parse cannot read throws here, before the file is written, so no
                        // report is produced.
                        total += decimal.Parse(item.Price);
                        count++;
                    }

                    // count now points one past the last item line, the slot reserved for the
                    // total. With no items this is slot 1 and the total reads $0.
                    purchases[count] = "Total Spent: $" + total;

                    File.WriteAllLines("C:\\Users\\Public\\PurchasesReport.txt", purchases);

                    MessageBox.Show("Your report has been compiled at in your public folder as PurchasesReport.txt", "Report Compiled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (reportChoice == "Points")
            {
                
                Console.WriteLine("Generating Points Report");
                string[] driversNumbers;
                using (DriverDBEntities context = new DriverDBEntities(dbconnect))
                {
                    List<vwSPO_DriverSponsorships> drivers = context.vwSPO_DriverSponsorships.ToList();
                    int count = 0;
                    // Header, total and one slot per driver, so 3 drivers give 5 entries.
                    driversNumbers = new string[drivers.Count +2];

                    
                    driversNumbers[count] = "Points Report Generated On: " + DateTime.Now;
                    count++;

                    // The list is walked twice because the total must sit in slot 1, above the
                    // driver lines, and it is only known after every driver has been added up.
                    int points = 0;
                    foreach (var driver in drivers)
                    {
                        points += driver.Points;
                    }

                    driversNumbers[1] = "Total Points: " + points;
                    // Moves count past the total slot, so the driver lines start at slot 2.
                    count++;
                    foreach (var driver in drivers)
                    {
                        driversNumbers[count] ="Driver: " + driver.NameFirst + " " + driver.NameLast + "\n | Points: " 
                            + driver.Points + "\n\n";
                        count++;
                    }

                    File.WriteAllLines("C:\\Users\\Public\\PointsReport.txt", driversNumbers);

                    MessageBox.Show("Your report has been compiled at in your public folder as PointsReport.txt", "Report Compiled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        /// <summary>
        /// Fills the totals when the form opens. An empty view shows 0 drivers, 0 points and 0
        /// purchases.
        /// </summary>
        private void ReportsPage_Load(object sender, EventArgs e)
        {
            using (DriverDBEntities context = new DriverDBEntities(dbconnect))
            {
                List<vwSPO_DriverSponsorships> drivers = context.vwSPO_DriverSponsorships.ToList();
                int points = 0;
                foreach(var driver in drivers)
                {
                    points += driver.Points;
                }
                totalPoints_Textbox.Text = points.ToString();
                totalDrivers_Textbox.Text = drivers.Count().ToString();
                // The purchase figure shown is the number of rows in the purchase view, not a
                // money amount.
                totalPurchases_TextBox.Text = context.vwSPO_GeneratePurchaseReport.Count().ToString();
            }
        }
    }
}
