/*
 * Holds one form's id and display name, both strings, for SaveAllForm.
 */
using System;

namespace BLL
{
    public class AccessEntity
    {
        public String FormId { get; set; }
        public String FormName{ get; set; }
    }
}
