/*
 * Describes one sponsor with a name, description, image bytes and an optional point value, and
 * gathers its catalogs, users and driver links.
 */
namespace DriverIncentiveProgram_Telnoren
{
    using System;
    using System.Collections.Generic;
    
    public partial class Sponsor
    {
        /// <summary>
        /// Each of the three collections starts as an empty HashSet, so a new Sponsor can be added
        /// to without null checks.
        /// </summary>
        public Sponsor()
        {
            this.Catalogs = new HashSet<Catalog>();
            this.Users = new HashSet<User>();
            this.DriverSponsors = new HashSet<DriverSponsor>();
        }
    
        public int SponsorID { get; set; }
        public string SponsorName { get; set; }
        public string SponsorDesc { get; set; }
        public byte[] SponsorImage { get; set; }
        /// <summary>
        /// PointVal may be null, so callers must handle a missing value before using it.
        /// </summary>
        public Nullable<double> PointVal { get; set; }
    
        public virtual ICollection<Catalog> Catalogs { get; set; }
        public virtual ICollection<User> Users { get; set; }
        public virtual ICollection<DriverSponsor> DriverSponsors { get; set; }
    }
}
