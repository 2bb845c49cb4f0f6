/*
 * Holds a port's name and description; ToString shows the description first, then the name.
 */
namespace DORDARIX.Models
{
    internal class GSMcom
    {
        public string Name { get; set; }
        public string Description { get; set; }

        public GSMcom() { }

        public override string ToString()
        {
            return Description + " " + Name;
        }
    }
}
