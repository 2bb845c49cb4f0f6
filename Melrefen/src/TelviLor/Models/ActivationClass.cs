/*
 * Plain data holder: status is an int, and name, modir, tel and message are strings.
 */
namespace TelviLor.Models
{
    public class ActivationClass
    {
        public string name { get; set; }
        public string modir { get; set; }
        public string tel { get; set; }
        public int status { get; set; }
        public string message { get; set; }
    }
}
