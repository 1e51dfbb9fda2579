/*
 * Runs moment distribution on a continuous beam for six load cases. It sets the end stiffnesses
 * from the support types and derives two distribution factors per interior element. It then
 * balances the fixed-end moments and carries them over, leaving end moments in Sum and support
 * moments in M_Support.
 */
using BeamManager.Models;
using System;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        public void MomentDistribution(BeamModel _beamModel, double[,,] FEM, double[,,] Vi)
        {

            // Infinite stiffness at a fixed outer end and zero at any other end set the
            // distribution factors of the neighbouring elements.
            if (_beamModel.Geometry.LeftSupport == "Fixed")
            {
                _beamModel.Calculations.Stiffness[0] = Double.PositiveInfinity;
            }
            else
            {
                _beamModel.Calculations.Stiffness[0] = 0;
            }
            if (_beamModel.Geometry.RightSupport == "Fixed")
            {
                _beamModel.Calculations.Stiffness[_beamModel.Geometry.NumberOfSupports] = Double.PositiveInfinity;
            }
            else
            {
                _beamModel.Calculations.Stiffness[_beamModel.Geometry.NumberOfSupports] = 0;
            }


            // With Stiffness[0]=0, DF[1,1]=K1/(K1+0)=1, so all of the unbalance is released there;
            // with Stiffness[0]=∞ it becomes 0, and nothing is released.
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                _beamModel.Calculations.DF[1, i] = _beamModel.Calculations.Stiffness[i] / (_beamModel.Calculations.Stiffness[i] + _beamModel.Calculations.Stiffness[i - 1]);
                _beamModel.Calculations.DF[2, i] = _beamModel.Calculations.Stiffness[i] / (_beamModel.Calculations.Stiffness[i] + _beamModel.Calculations.Stiffness[i + 1]);
            }

            double[,,] Mk = new double[3, 7, 8];
            double[,,] Mj = new double[3, 7, 8];

            // Cloning keeps FEM unchanged while Sum accumulates.
            _beamModel.OutputVariables.Sum = (double[,,])FEM.Clone();

            // There are 15 fixed rounds and no convergence check. All Mk values come from the
            // previous round's Sum before any update, so every joint is released at once. Mj
            // carries half of each balancing moment to the element's other end.
            for (int i = 1; i < 16; i++)
            {
                for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        Mk[1, k, j] = -((_beamModel.OutputVariables.Sum[2, k, j - 1] + _beamModel.OutputVariables.Sum[1, k, j]) * _beamModel.Calculations.DF[1, j]);
                        Mk[2, k, j] = -((_beamModel.OutputVariables.Sum[2, k, j] + _beamModel.OutputVariables.Sum[1, k, j + 1]) * _beamModel.Calculations.DF[2, j]);
                        Mj[1, k, j] = Mk[2, k, j] / 2;
                        Mj[2, k, j] = Mk[1, k, j] / 2;
                    }

                }
                for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        _beamModel.OutputVariables.Sum[1, k, j] += (Mk[1, k, j] + Mj[1, k, j]);
                        _beamModel.OutputVariables.Sum[2, k, j] += (Mk[2, k, j] + Mj[2, k, j]);
                    }
                }

            }

            // Rows and cases 1 to 6 are cleared first.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    _beamModel.OutputVariables.M_Support[j, i] = 0;
                }
            }
            // Each support takes the negated side-1 moment; the last support takes the final
            // element's side-2 moment without negation.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                {
                    _beamModel.OutputVariables.M_Support[j, i] = -_beamModel.OutputVariables.Sum[1, i, j];
                }
                _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, i] = _beamModel.OutputVariables.Sum[2, i, _beamModel.Geometry.NumberOfSupports - 1];

            }


        }






    }

}
