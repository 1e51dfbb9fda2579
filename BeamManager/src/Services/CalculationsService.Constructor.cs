/*
 * Declares CalculationsService's public parameterless constructor, whose body is empty.
 */
using Bending;
using Combinations;

namespace BeamManager.Services

{
    public partial class CalculationsService
    {
        public CalculationsService()
        {
        }
    }
}
