/*
 * Holds a partner's type, name, logo path, contact details, location, active flag and creator as
 * plain settable properties.
 */
namespace BAL
{
    public class clsPartner
    {
        public int PartnerTypeId { get; set; }
        public string PartnerName { get; set; }
        public string LogoPath { get; set; }
        public string PointOfContact { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool IsActive { get; set; }
        public int CreatedBy { get; set; }
    }
}
