/*
 * Counts open forms whose Name equals the given string, adding each match onto count.
 */
using System.Windows.Forms;

namespace Melrefen
{
    public class ClassCountNumberPage
    {
        /// <summary>
        /// Starts at 1 and CountNumberPage only adds, so two calls with three matches each give 7.
        /// </summary>
        public int count = 1;

        public void CountNumberPage(string nameForm)
        {
            foreach (Form form in Application.OpenForms)
                if (form.Name == nameForm)
                {
                    this.count = this.count + 1;
                }
        }
    }
}
