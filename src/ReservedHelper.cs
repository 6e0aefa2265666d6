/*
 * Declares an internal class that has no members.
 */
namespace WindowsFormsApplication1
{
    class ReservedHelper
    {
    }
}
