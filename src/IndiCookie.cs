/*
 * A plain mutable record for one cookie's attributes: each property reads and writes its own
 * backing field directly, with no validation, parsing or coupling between properties.
 */
using System;

namespace WindowsFormsApplication1
{
    public class IndiCookie
    {
        /// <summary>
        /// Until set, the string and object fields are null, the bool fields false and Version 0,
        /// so callers must treat null as "not supplied".
        /// </summary>
        private string Comment1;
        private object CommentUri1;
        private bool HttpOnly1;
        private bool Discard1;
        private string Domain1;
        private bool Expired1;
        /// <summary>
        /// Kept as raw text, so no date checks happen here, and Expired is not derived from it;
        /// both must be set separately.
        /// </summary>
        private string Expires1;
        private string Name1;
        private string Path1;
        private string Port1;
        private bool Secure1;
        /// <summary>
        /// Like Expires, this is stored unparsed.
        /// </summary>
        private string TimeStamp1;
        private string Value1;
        private int Version1;

        public string Comment {  get { return Comment1; } set { this.Comment1 = value; } }
        public object CommentUri { get { return CommentUri1; } set { this.CommentUri1 = value; } }
        public bool HttpOnly { get { return HttpOnly1; } set { this.HttpOnly1 = value; } }
        public bool Discard { get { return Discard1; } set { this.Discard1 = value; } }
        public string Domain { get { return Domain1; } set { this.Domain1 = value; } }
        public bool Expired { get { return Expired1; } set { this.Expired1= value; } }
        public string Expires { get { return Expires1; } set { this.Expires1 = value; } }
        public string Name { get { return Name1; } set { this.Name1 = value; } }
        public string Path { get { return Path1; } set { this.Path1 = value; } }
        public string Port { get { return Port1; } set { this.Port1 = value; } }
        public bool Secure { get { return Secure1; } set { this.Secure1 = value; } }
        public string TimeStamp { get { return TimeStamp1; } set { this.TimeStamp1 = value; } }
        public string Value { get { return Value1; } set { this.Value1 = value; } }
        public int Version { get { return Version1; } set { this.Version1 = value; } }

    }
}
