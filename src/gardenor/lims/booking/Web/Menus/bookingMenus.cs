/*
 * Defines menu name constants, each made by joining the shared prefix, a dot and a section name,
 * so every name sits under one prefix.
 */
namespace gardenor.lims.booking.Web.Menus
{
    public class bookingMenus
    {
        public const string Prefix = "booking";

        /// <summary>
        /// Resolves to "booking.AdminControl" at compile time.
        /// </summary>
        public const string AdminControl = Prefix + ".AdminControl";
        public const string Admin = Prefix + ".Admin";
        public const string IdentityTypes = Prefix + ".IdentityTypes";
        public const string InsuranceCompany = Prefix + ".InsuranceCompany";
        public const string InsurancePlan = Prefix + ".InsurancePlan";
        public const string Services = Prefix + ".Services";
        public const string Booking = Prefix + ".Booking";
        public const string Patients = Prefix + ".Patients";
        public const string BookedVisits = Prefix + ".BookedVisits";
    }
}
