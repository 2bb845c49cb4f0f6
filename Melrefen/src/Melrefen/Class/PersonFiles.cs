/*
 * Plain data holder pairing a file's raw bytes with two integer identifiers, id and pid.
 */
namespace Melrefen.Class
{
    public class PersonFiles
    {
        public byte[] file { get; set; }
        public int id { get; set; }
        public int pid { get; set; }
    }
}
