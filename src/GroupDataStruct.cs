/*
 * Holds one group name string behind a plain, unchecked get-and-set property.
 */
using System;

namespace RouteManager
{
    class GroupDataStruct
    {
        private string groupName;

        public String GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
    }
}
