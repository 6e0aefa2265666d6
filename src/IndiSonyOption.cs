/*
 * Pairs an option string with a value string, and both stay null until assigned.
 */
namespace WindowsFormsApplication1
{
    public class IndiSonyOption
    {
        private string option1;
        private string value1;

        public string option { get { return option1; } set { this.option1 = value; } }
        public string value { get { return value1; } set { this.value1 = value; } }

    }
}
