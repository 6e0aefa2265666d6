/*
 * Holds an integer id and a loosely typed result list.
 */
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    public class SonyCommands
    {
        private int id1;
        private List<object> result1;
        public int id { get { return id1; } set { this.id1 = value; } }
        /// <summary>
        /// The list holds plain objects, so callers must cast each entry. It is null until
        /// assigned.
        /// </summary>
        public List<object> result { get { return result1; } set { this.result1 = value; } }
    }
}
