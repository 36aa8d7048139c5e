namespace Obsalin
{
    /// <summary>
    /// Indonetwork User
    /// </summary>
    public class IndonetworkUser
    {
        /// <summary>
        /// Data
        /// </summary>
        public IndonetworkUserData data { get; set; }
    }

    public class IndonetworkUserData
    {
        /// <summary>
        /// About
        /// </summary>
        public string about { get; set; }
        
        /// <summary>
        /// Anonymous
        /// </summary>
        public bool anonymous { get; set; }
        
        /// <summary>
        /// Has Phone
        /// </summary>
        public bool has_phone { get; set; }
        
        /// <summary>
        /// Id
        /// </summary>
        public int id { get; set; }
        
        /// <summary>
        /// Images
        /// </summary>
        public IndonetworkUserImages[] images { get; set; }
        
        /// <summary>
        /// Is Banned
        /// </summary>
        public bool is_banned { get; set; }
        
        /// <summary>
        /// Is Business
        /// </summary>
        public bool is_business { get; set; }
        
        /// <summary>
        /// Is Phone Visible
        /// </summary>
        public bool is_phone_visible { get; set; }
        
        /// <summary>
        /// Lang
        /// </summary>
        public string lang { get; set; }
        
        /// <summary>
        /// Locations
        /// </summary>
        public object locations { get; set; }
        
        /// <summary>
        /// Name
        /// </summary>
        public string name { get; set; }
        
        /// <summary>
        /// Name Provided
        /// </summary>
        public bool name_provided { get; set; }
        
        /// <summary>
        /// Phone
        /// </summary>
        public string phone { get; set; }
        
        /// <summary>
        /// Showroom Address
        /// </summary>
        public IndonetworkShowroomAddress showroom_address { get; set; }
        
        /// <summary>
        /// Verification Status
        /// </summary>
        public string verification_status { get; set; }
    }
}
