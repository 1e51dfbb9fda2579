/*
 * Holds one static get-only flag, which has no initializer or setter and so stays false.
 */
namespace CoreModel
{
    public class GlobalVariables
    {
        public static bool IsAcademicVersion { get; }
    }
}
