/*
 * Two mutable holder classes with no logic of their own: each public property reads and writes one
 * private backing field directly. Nothing validates or converts values, so nulls, empty strings
 * and any numbers pass through unchanged.
 */
namespace Obsalin
{

    /// <summary>
    /// Until set, the strings are null and height and id are 0, so a new instance looks the same as
    /// one whose id really is zero.
    /// </summary>
    public class IndonetworkUserImages
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger windows, so only the
        /// matching property shows; every field in both classes follows this pattern.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string external_idField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int heightField;

        /// <summary>
        /// id is a 64-bit long while height is a 32-bit int, so ids beyond int range still fit.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long idField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string urlField;

        public string external_id
        {
            get => external_idField;
            set => external_idField = value;
        }

        public int height
        {
            get => heightField;
            set => heightField = value;
        }

        public long id
        {
            get => idField;
            set => idField = value;
        }

        public string url
        {
            get => urlField;
            set => urlField = value;
        }
    }

    /// <summary>
    /// All eight values are plain strings, coordinates included, and are kept exactly as given.
    /// </summary>
    public class IndonetworkShowroomAddress
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string pincodeField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string addressLine1Field;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string addressLine2Field;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string localityField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cityField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string stateField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string latitudeField;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string longitudeField;

        /// <summary>
        /// Pincode alone starts with a capital letter, so code that matches property names by exact
        /// case must use this spelling.
        /// </summary>
        public string Pincode
        {
            get => pincodeField;
            set => pincodeField = value;
        }

        public string addressLine1
        {
            get => addressLine1Field;
            set => addressLine1Field = value;
        }

        public string addressLine2
        {
            get => addressLine2Field;
            set => addressLine2Field = value;
        }

        public string locality
        {
            get => localityField;
            set => localityField = value;
        }

        public string city
        {
            get => cityField;
            set => cityField = value;
        }

        public string state
        {
            get => stateField;
            set => stateField = value;
        }

        /// <summary>
        /// latitude and longitude are set independently, so one can be filled while the other stays
        /// null.
        /// </summary>
        public string latitude
        {
            get => latitudeField;
            set => latitudeField = value;
        }

        public string longitude
        {
            get => longitudeField;
            set => longitudeField = value;
        }
    }
}
