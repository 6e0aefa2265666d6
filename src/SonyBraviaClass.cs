/*
 * Groups an address string, a list of command entries, a second identifier string and a cookie
 * string for one device entry, all plain get/set properties.
 */
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    public class SonyBraviaClass
    {
        private string ipadress1;
        private List<IndiSonyCommands> commands1;
        private string macadres1;
        private string cookie1;

        public string ipadress { get { return ipadress1; } set { this.ipadress1 = value; } }
        /// <summary>
        /// The getter returns the stored list instance itself, so changes through it alter this
        /// object. The field stays null until a list is assigned.
        /// </summary>
        public List<IndiSonyCommands> commands { get { return commands1; } set { this.commands1 = value; } }
        public string macadres { get { return macadres1; } set { this.macadres1 = value; } }
        public string cookie { get { return cookie1; } set { this.cookie1 = value; } }
    }
}
