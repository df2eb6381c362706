/*
 * Holds an endorsor's type, names, contact details, location, specialization and creator as
 * settable properties with no validation.
 */
namespace BAL
{
    public class clsEndorsor
    {
        /// <summary>
        /// Value types here default to zero when unset.
        /// </summary>
        public int EndorsorTypeId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Location { get; set; }
        public string Specialization { get; set; }
        public int CreatedBy { get; set; }
    }
}
