/*
 * A bare name/value string pair with no validation, so either part may be null.
 */
namespace WindowsFormsApplication1
{
    public class IndiSonyCommands
    {
        private string name1;
        private string value1;

        public string name { get { return name1; } set { this.name1 = value; } }
        public string value { get { return value1; } set { this.value1 = value; } }
    }
}
