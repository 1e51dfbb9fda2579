using BeamManager.CalcNamespace;
using Bending;
using Combinations;
using Calculator;
using Save;

namespace BeamManager.Services

{
    public partial class CalculationsService
    {
        /// <summary>
        /// Empty constructor; the service holds no state to initialize here.
        /// </summary>
        public CalculationsService()
        {
        }
    }
}
