/*
 * Carries two lists together: Fix_AppObjectType entries as HeadObject and Fix_AppObject entries as
 * SubObject.
 */
using Models;
using System.Collections.Generic;

namespace DBAL
{
   public class UserAccessClass
    {
        public List<Fix_AppObjectType> HeadObject { get; set; }
        public List<Fix_AppObject> SubObject { get; set; }
    }
}
