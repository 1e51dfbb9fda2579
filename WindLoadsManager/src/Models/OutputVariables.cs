/*
 * Keeps one count, TotalPages, which starts at 0.
 */
namespace WindLoadsManager.Models
{
    public class OutputVariables
    {
        public int TotalPages { get; set; }
    }
}
