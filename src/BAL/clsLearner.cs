/*
 * Carries a learner's personal, contact, work, file-path and referral details as plain settable
 * properties, with no checks on any value.
 */
using System;

namespace BAL
{
    public class clsLearner
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Qualification { get; set; }
        public int Experience { get; set; }
        public string Employer { get; set; }
        /// <summary>
        /// DateTime fields default to DateTime.MinValue when never set, so an unset birth or join
        /// date is never null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        public DateTime DateOfJoin { get; set; }
        public string Geography { get; set; }
        public string ImagePath { get; set; }
        public string IDProofPath { get; set; }
        public int ReferedId { get; set; }
        public string ReferedName { get; set; }
        public int CreatedBy { get; set; }
    }
}
