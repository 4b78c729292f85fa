/*
 * Gives the program its database access. DatabaseLogin tests a user name and password by opening
 * and closing an Entity Framework connection, and on success hands back the full entity connection
 * string. GetAccountType, DatabaseSponsorCreateSponsor and DatabaseAdminCreateAccount take that
 * string back and open a DriverDBEntities context with it, so the rights of the login in use
 * decide what they may do. The two guest methods open a context without any caller-supplied
 * string. Each account-creating method builds SqlParameter objects, runs one stored procedure
 * through SqlQuery<int>, and returns the first int, or 0 when no row comes back.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Linq;

namespace DriverIncentiveProgram_Telnoren.Classes
{
	public static class DatabaseController
	{
		/// <summary>
		/// Returns 0 on success, -1 for empty credentials, -2 for a rejected login, -3 when the host
		/// cannot be reached or the connect fails otherwise. On any non-zero code the out
		/// connection stays empty.
		/// </summary>
		public static int DatabaseLogin(string username, string password, out string connection)
		{
			string provider = "System.Data.SqlClient";

			string dataSource = "db.driverprogram.example,1433";
			string database = "DriverPipelineDB";
			// Set before any check, so every early return leaves the out value empty, as C#
			// requires an out parameter to be assigned on every path.
			connection = "";

			// Null and empty both count here; whitespace-only values pass and are sent to the
			// server.
			if(String.IsNullOrEmpty(username) || String.IsNullOrEmpty(password))
			{
				Console.Error.WriteLine("Empty credential field. End login process");
				return -1;
			}

			// Only EntityException is caught below, so anything else thrown in this block reaches
			// the caller instead of becoming a return code.
			try {
				// The builder escapes the values it is given, so a ';' inside the user name or
				// password cannot add other keywords to the string.
				SqlConnectionStringBuilder sqlbuilder = new SqlConnectionStringBuilder(){ DataSource = dataSource, InitialCatalog = database, UserID = username, Password = password};
                EntityConnectionStringBuilder conbuilder = new EntityConnectionStringBuilder() {Provider = provider, ProviderConnectionString = sqlbuilder.ToString(), Metadata = @"res://*/DriverDBModel.csdl|res://*/DriverDBModel.ssdl|res://*/DriverDBModel.msl"};

                using(EntityConnection conn = new EntityConnection(conbuilder.ConnectionString))
                {
                    // Open is the actual credential test; the connection is closed at once and
                    // only the string is kept, so each later call opens its own context with it.
                    conn.Open();
                    conn.Close();
                    // Assigned only after Open succeeded, so a failed open keeps it empty; the
                    // string embeds the user name and password that later calls log in with.
                    connection = conbuilder.ConnectionString;
                }
            }
            catch (System.Data.Entity.Core.EntityException ex)
            {
                try
                {
                    // A cast failure (inner exception not a SqlException) or the rethrow below
                    // both land in the outer catch, so such errors end with a return of -3 and an
                    // empty connection.
                    if(((System.Data.SqlClient.SqlException) ex.InnerException).Number == 18456)
                    {
                        // Reached when the inner SqlException carries 18456, which the code treats
                        // as a rejected login. A null InnerException makes the cast yield null,
                        // the .Number access then throws, and the result is -3.
                        Console.Error.WriteLine("Something went wrong: Login failed");
                        return -2;
                    }
                    else if(((System.Data.SqlClient.SqlException) ex.InnerException).Number == 11001)
                    {
                        Console.Error.WriteLine("Something went wrong: Couldn't connect");
                        return -3;
                    }
                    else
                    {
                        // Rethrows into the enclosing try, not to the caller; the catch below
                        // turns it into -3.
                        throw;
                    }
                }
                catch
                {
                    Console.Error.WriteLine("Shit broke");
                    return -3;
                }
            }
            // Reached only when Open succeeded, so 0 always comes with a filled connection string.
            return 0;
        }

        public static AccountType GetAccountType(string connection)
        {
            // Expects an entity connection string like the one DatabaseLogin returns.
            using (DriverDBEntities ddb = new DriverDBEntities(connection))
            {
                // Loads every row of the view and reads the Role of the first one. An empty view
                // makes First throw InvalidOperationException.
                string result = ddb.vwSharedProfileElements.ToList().First().Role;
                // Matching is exact and case-sensitive; any other role, null included, maps to
                // Error, and Guest is never returned here.
                switch (result) {
                    case "SponsorMgr":
                        return AccountType.SponsorMgr;
                    case "Driver":
                        return AccountType.Driver;
                    case "Admin":
                        return AccountType.Admin;
                    default:
                        return AccountType.Error;
                }
            }
        }

        public static int DatabaseGuestCreateDriver(AccountDetails account)
        {
            // Uses the context's parameterless constructor, so no string from DatabaseLogin is
            // involved.
            using (DriverDBEntities ddb = new DriverDBEntities())
            {
                SqlParameter nameFirst = new SqlParameter("@nameFirst", account.FirstName);
                SqlParameter nameLast = new SqlParameter("@nameLast", account.LastName);
                SqlParameter phone = new SqlParameter("@phone", account.Phone);
                SqlParameter email = new SqlParameter("@email", account.Email);
                SqlParameter username = new SqlParameter("@username", account.Username);
                SqlParameter password = new SqlParameter("@password", account.Password);
                // FirstOrDefault yields 0 when the procedure returns no row, so that case looks
                // the same as a returned 0.
                return ddb.Database.SqlQuery<int>("exec spGST_CreateAccountForDriver @nameFirst, @nameLast, @phone, @email, @username, @password",
                    nameFirst, nameLast, phone, email, username, password).FirstOrDefault();
            }
        }

        public static int DatabaseGuestCreateSponsor(string sponsor, AccountDetails account)
        {
            using (DriverDBEntities ddb = new DriverDBEntities())
            {
                SqlParameter sponsorName = new SqlParameter("@sponsorName", sponsor);
                SqlParameter nameFirst = new SqlParameter("@nameFirst", account.FirstName);
                SqlParameter nameLast = new SqlParameter("@nameLast", account.LastName);
                SqlParameter phone = new SqlParameter("@phone", account.Phone);
                SqlParameter email = new SqlParameter("@email", account.Email);
                SqlParameter username = new SqlParameter("@username", account.Username);
                SqlParameter password = new SqlParameter("@password", account.Password);
                // The company name comes first. exec binds these names by position, so their order
                // in the text must follow the procedure's parameter order.
                return ddb.Database.SqlQuery<int>("exec spGST_CreateSponsorCompany @sponsorName, @nameFirst, @nameLast, @phone, @email, @username, @password",
                    sponsorName, nameFirst, nameLast, phone, email, username, password).FirstOrDefault();
            }
        }

        public static int DatabaseSponsorCreateSponsor(string connection, AccountDetails account)
        {
            using (DriverDBEntities ddb = new DriverDBEntities(connection))
            {
                SqlParameter nameFirst = new SqlParameter("@nameFirst", account.FirstName);
                SqlParameter nameLast = new SqlParameter("@nameLast", account.LastName);
                SqlParameter phone = new SqlParameter("@phone", account.Phone);
                SqlParameter email = new SqlParameter("@email", account.Email);
                SqlParameter username = new SqlParameter("@username", account.Username);
                SqlParameter password = new SqlParameter("@password", account.Password);
                // Here the text starts with username and password, unlike the guest procedures.
                // The order of the argument array does not matter, because each SqlParameter is
                // matched by its name.
                return ddb.Database.SqlQuery<int>("exec spSPO_CreateAccountForSponsor @username, @password, @email, @phone, @nameFirst, @nameLast",
                    username, password, email, phone, nameFirst, nameLast).FirstOrDefault();
            }
        }

        public static int DatabaseAdminCreateAccount(string connection, AccountDetails account, AccountType type)
        {
            using (DriverDBEntities ddb = new DriverDBEntities(connection))
            {
                SqlParameter nameFirst = new SqlParameter("@nameFirst", account.FirstName);
                SqlParameter nameLast = new SqlParameter("@nameLast", account.LastName);
                SqlParameter phone = new SqlParameter("@phone", account.Phone);
                SqlParameter email = new SqlParameter("@email", account.Email);
                SqlParameter username = new SqlParameter("@username", account.Username);
                SqlParameter password = new SqlParameter("@password", account.Password);
                // Only the three listed types are accepted; Guest and Error fall through to the
                // default case and throw.
                switch (type)
                {
                    case AccountType.Driver:
                        return ddb.Database.SqlQuery<int>("exec spADM_CreateAccountForDriver @username, @password, @email, @phone, @nameFirst, @nameLast",
                            username, password, email, phone, nameFirst, nameLast).FirstOrDefault();
                    case AccountType.SponsorMgr:
                        // Checked before the procedure runs, so a missing sponsor id throws
                        // without executing any query.
                        if (account.SponsorID == null)
                            throw new ArgumentNullException("account", "SponsorID is not specified in Account");
                        SqlParameter sponsorID = new SqlParameter("@sponsorID", account.SponsorID);
                        return ddb.Database.SqlQuery<int>("exec spADM_CreateAccountForSponsor @username, @password, @email, @phone, @nameFirst, @nameLast, @sponsorID",
                            username, password, email, phone, nameFirst, nameLast, sponsorID).FirstOrDefault();
                    case AccountType.Admin:
                        return ddb.Database.SqlQuery<int>("exec spADM_CreateAccountForAdmin @username, @password, @email, @phone, @nameFirst, @nameLast",
                            username, password, email, phone, nameFirst, nameLast).FirstOrDefault();
                    default:
                        throw new ArgumentOutOfRangeException("type", "Type should be AccountType.Driver, AccountType.SponsorMgr, or AccountType.Admin");
                }
            }
        }

        /// <summary>
        /// Nested in DatabaseController, so callers write DatabaseController.AccountType. Driver,
        /// SponsorMgr, Admin and Guest take 0 to 3 by declaration order, while Error is set to -1.
        /// </summary>
        public enum AccountType
        {
            Driver,
            SponsorMgr,
            Admin,
            Guest,
            Error = -1
        }
    }
}
