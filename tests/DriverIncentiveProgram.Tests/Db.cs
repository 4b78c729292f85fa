/*
 * Account creation and login go through DatabaseController and assert its result codes, so a
 * failed setup stops the calling test at once. Outbox skips the program and queries the mail table
 * directly with Npgsql.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DriverIncentiveProgram_Telnoren.Classes;
using Npgsql;
using Xunit;

namespace DriverIncentiveProgram.Tests
{
    /// <summary>
    /// Accounts for the tests, made the way the program makes them, and the mail outbox that the
    /// Database Mail stand-in fills (read as the cluster's superuser over its socket).
    /// </summary>
    internal static class Db
    {
        /// <summary>
        /// Appended to each name so that two accounts made within the same tick still differ.
        /// </summary>
        private static int counter;

        public static AccountDetails NewAccount(string prefix)
        {
            // Example: prefix drv, ticks ending in 12345678 and counter 0 give drv123456780. The
            // modulo keeps only the last eight tick digits, and the post-increment moves counter
            // to 1 for the next call.
            string name = prefix + DateTime.Now.Ticks % 100000000 + counter++;
            // Every account gets the same first name, last name and phone. Only username, email
            // and password vary, and all three derive from name.
            return new AccountDetails("Ann", "Lee", "5550100", name + "@example.com", name, "pw" + name);
        }

        public static string Login(string username, string password)
        {
            // Fails the test unless login returns 0. The connection string it outputs is what
            // every DriverDBEntities in the tests is built with.
            Assert.Equal(0, DatabaseController.DatabaseLogin(username, password, out string connection));
            return connection;
        }

        public static string Login(AccountDetails account)
        {
            return Login(account.Username, account.Password);
        }

        public static string Admin()
        {
            return Login("admin", "admin");
        }

        public static AccountDetails NewDriver()
        {
            AccountDetails driver = NewAccount("drv");
            Assert.Equal(1, DatabaseController.DatabaseGuestCreateDriver(driver));
            return driver;
        }

        public static AccountDetails NewSponsorManager()
        {
            AccountDetails manager = NewAccount("spo");
            // The company is named after the username plus "Co", and DriverTests relies on this
            // for a sponsor's Name.
            Assert.Equal(1, DatabaseController.DatabaseGuestCreateSponsor(manager.Username + "Co", manager));
            return manager;
        }

        public static List<string> Outbox(string email)
        {
            // The socket directory is resolved five levels above the folder the test binaries run
            // from.
            string socket = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../.pg/test"));
            var mails = new List<string>();
            using (var conn = new NpgsqlConnection("Host=" + socket + ";Port=55433;Username=postgres;Database=driverpipelinedb"))
            using (var cmd = new NpgsqlCommand("SELECT subject || ': ' || body FROM mail_outbox WHERE recipients = @email ORDER BY id", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("email", email);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        mails.Add(reader.GetString(0));
                    }
                }
            }

            return mails;
        }
    }
}
