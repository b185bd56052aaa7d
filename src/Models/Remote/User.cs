/*
 * Data holder for a user record, with a Facebook id, contact details, online state and
 * registration time.
 */
using System;

namespace Sanderling.Models.Remote
{
    public class User
    {
        public Int32 Id { get; set; }
        public string FaceBook_Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string IPAddr { get; set; }
        public bool Online { get; set; }
        public DateTime Registered_On { get; set; }
    }
}
