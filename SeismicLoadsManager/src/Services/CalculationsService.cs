/*
 * Computes seismic design values for a building in one pass over a shared model. It reads story
 * heights and weights from Geometry and spectral values from Seismic, and writes every result into
 * Calculations. The steps must run in this order because each feeds the next. Story elevations
 * give the roof height and the period. Spectral values and risk category give the importance, the
 * design category and Cs. Cs times total weight gives the base shear, which is split among the
 * stories and then summed into story shears, moments and per-story forces.
 */
using System;
using System.Linq;
using SeismicLoadsManager.Models;

namespace SeismicLoadsManager.Services
{
    public class CalculationsService
    {
        /// <summary>
        /// Expects NumberOfStories of at least 1 and each per-story array to hold that many
        /// entries, with index 0 the lowest story. With zero stories, the Hn lookup reads index -1
        /// and throws. Each accumulator is reset before use, so a repeat call overwrites results
        /// instead of adding to them.
        /// </summary>
        public void Calcs(SeismicLoadsModel _seismicLoadsModel)
        {
            #region Vertical distribution of seismic forces (ASCE 7-16 Section 12.8.3)

            // Calculate Hx for each floor

            for (int i = 0; i < _seismicLoadsModel.Geometry.NumberOfStories; i++)
            {
                // Hx is a running sum of story heights, giving each level's elevation above the
                // base. For example, heights 12, 10, 10 give Hx 12, 22, 32, and the last entry
                // becomes Hn.
                if (i == 0)
                {
                    _seismicLoadsModel.Calculations.Hx[i] = _seismicLoadsModel.Geometry.StoryHeight[0];
                }
                else
                {
                    _seismicLoadsModel.Calculations.Hx[i] = _seismicLoadsModel.Calculations.Hx[i - 1] + _seismicLoadsModel.Geometry.StoryHeight[i];
                }
            }

            // Calculate Hn

            _seismicLoadsModel.Calculations.Hn = _seismicLoadsModel.Calculations.Hx[_seismicLoadsModel.Geometry.NumberOfStories - 1];

            // Calculate SumWx and Cumulative Wx

            _seismicLoadsModel.Calculations.SumWx = 0;

            // Walks from the top down so that CumulativeWx[i] is the weight at and above story i.
            // For example, weights 100, 80, 60 (bottom to top) give CumulativeWx 240, 140, 60 and
            // SumWx 240.
            for (int i = (_seismicLoadsModel.Geometry.NumberOfStories - 1); i >= 0; i--)
            {
                _seismicLoadsModel.Calculations.SumWx += _seismicLoadsModel.Geometry.StoryWeight[i];
                _seismicLoadsModel.Calculations.CumulativeWx[i] = _seismicLoadsModel.Calculations.SumWx;
            }

            //Calculate Sds and Sd1
            
            _seismicLoadsModel.Calculations.Sds = 2.0 / 3.0 * _seismicLoadsModel.Seismic.Sms;
            _seismicLoadsModel.Calculations.Sd1 = 2.0 / 3.0 * _seismicLoadsModel.Seismic.Sm1;

            // Any risk category other than III or IV, including null, gets importance 1.0.
            if (_seismicLoadsModel.Geometry.RiskCategory == "III")
            {
                _seismicLoadsModel.Calculations.Importance = 1.25;
            }
            else if (_seismicLoadsModel.Geometry.RiskCategory == "IV")
            {
                _seismicLoadsModel.Calculations.Importance = 1.5;
            }
            else
            {
                _seismicLoadsModel.Calculations.Importance = 1.0;
            }

            //Determine Seismic Design Category (SDC)
            //Calculate SDC from Sds

            int sdcBySds;
            int sdcBySd1;


            //Table 11.6-1

            if (_seismicLoadsModel.Geometry.RiskCategory == "I" || _seismicLoadsModel.Geometry.RiskCategory == "II" || _seismicLoadsModel.Geometry.RiskCategory == "III")
            {
                // An S1 of 0.75 or more forces index 5 regardless of Sds. Otherwise Sds steps
                // through the thresholds; Sds 0.4, for example, gives 3.
                if (_seismicLoadsModel.Seismic.S1 >= 0.75)
                {
                    sdcBySds = 5;
                }
                else if (_seismicLoadsModel.Calculations.Sds < 0.167)
                {
                    sdcBySds = 1;
                }
                else if (_seismicLoadsModel.Calculations.Sds < 0.33)
                {
                    sdcBySds = 2;
                }
                else if (_seismicLoadsModel.Calculations.Sds < 0.5)
                {
                    sdcBySds = 3;
                }
                else
                {
                    sdcBySds = 4;
                }
            }
            else
            {
                // Only I, II and III are tested above, so any other string, not just IV, lands
                // here. S1 of 0.75 or more gives 6, and the Sds ranges map to 1, 3, 4, 4.
                if (_seismicLoadsModel.Seismic.S1 >= 0.75)
                {
                    sdcBySds = 6;
                }
                else if (_seismicLoadsModel.Calculations.Sds < 0.167)
                {
                    sdcBySds = 1;
                }
                else if (_seismicLoadsModel.Calculations.Sds < 0.33)
                {
                    sdcBySds = 3;
                }
                else if (_seismicLoadsModel.Calculations.Sds < 0.5)
                {
                    sdcBySds = 4;
                }
                else
                {
                    sdcBySds = 4;
                }
            }

            //Calculate SDC according to values of Sd1
            if (_seismicLoadsModel.Geometry.RiskCategory == "I" || _seismicLoadsModel.Geometry.RiskCategory == "II" || _seismicLoadsModel.Geometry.RiskCategory == "III")
            {
                if (_seismicLoadsModel.Seismic.S1 >= 0.75)
                {
                    sdcBySd1 = 5;
                }
                else if (_seismicLoadsModel.Calculations.Sd1 < 0.067)
                {
                    sdcBySd1 = 1;
                }
                else if (_seismicLoadsModel.Calculations.Sd1 < 0.133)
                {
                    sdcBySd1 = 2;
                }
                else if (_seismicLoadsModel.Calculations.Sd1 < 0.2)
                {
                    sdcBySd1 = 3;
                }
                else
                {
                    sdcBySd1 = 4;
                }
            }
            else
            {
                if (_seismicLoadsModel.Seismic.S1 >= 0.75)
                {
                    sdcBySd1 = 6;
                }
                else if (_seismicLoadsModel.Calculations.Sd1 < 0.067)
                {
                    sdcBySd1 = 1;
                }
                else if (_seismicLoadsModel.Calculations.Sd1 < 0.133)
                {
                    sdcBySd1 = 3;
                }
                else if (_seismicLoadsModel.Calculations.Sd1 < 0.2)
                {
                    sdcBySd1 = 4;
                }
                else
                {
                    sdcBySd1 = 4;
                }
            }

            // Indexes 1 to 6 stand for A to F, and the larger one wins, so the stricter result
            // governs. For example, Sds index 3 with Sd1 index 4 yields D. Both indexes are always
            // between 1 and 6, so exactly one assignment below runs.
            int temp = Math.Max(sdcBySds, sdcBySd1);
            if (temp == 1)
            {
                _seismicLoadsModel.Calculations.SDC = "A";
            }

            if (temp == 2)
            {
                _seismicLoadsModel.Calculations.SDC = "B";
            }

            if (temp == 3)
            {
                _seismicLoadsModel.Calculations.SDC = "C";
            }

            if (temp == 4)
            {
                _seismicLoadsModel.Calculations.SDC = "D";
            }
            
            if (temp == 5)
            {
                _seismicLoadsModel.Calculations.SDC = "E";
            }
            
            if (temp == 6)
            {
                _seismicLoadsModel.Calculations.SDC = "F";
            }

            // Rho reads the SDC just set, so it must follow the category mapping.
            if (_seismicLoadsModel.Calculations.SDC == "A" || _seismicLoadsModel.Calculations.SDC == "B" || _seismicLoadsModel.Calculations.SDC == "C")
            {
                _seismicLoadsModel.Calculations.Rho = 1.0;
            }
            else
            {
                _seismicLoadsModel.Calculations.Rho = 1.3;
            }

            //Calculate seismic response factor (Cs) (ASCE 7-16 Section 12.8.1.1)
            _seismicLoadsModel.Calculations.Ta = _seismicLoadsModel.Geometry.Ct * Math.Pow(_seismicLoadsModel.Calculations.Hn, _seismicLoadsModel.Geometry.X);
            _seismicLoadsModel.Calculations.CsMax = _seismicLoadsModel.Calculations.Sd1 * _seismicLoadsModel.Calculations.Importance / (_seismicLoadsModel.Geometry.R * _seismicLoadsModel.Calculations.Ta);
            _seismicLoadsModel.Calculations.CsMin1 = Math.Max(0.044 * _seismicLoadsModel.Calculations.Sds * _seismicLoadsModel.Calculations.Importance, 0.01);
            // The second lower bound applies only when S1 is at least 0.6; the 0 otherwise leaves
            // CsMin to CsMin1.
            if (_seismicLoadsModel.Seismic.S1 >= 0.6)
            {
                _seismicLoadsModel.Calculations.CsMin2 = 0.5 * _seismicLoadsModel.Seismic.S1 * _seismicLoadsModel.Calculations.Importance / _seismicLoadsModel.Geometry.R;
            }
            else
            {
                _seismicLoadsModel.Calculations.CsMin2 = 0.0;
            }

            _seismicLoadsModel.Calculations.CsMin = Math.Max(_seismicLoadsModel.Calculations.CsMin1, _seismicLoadsModel.Calculations.CsMin2);

            // Sds·I/R is capped by CsMax and then raised to CsMin; Max runs last, so CsMin wins if
            // the bounds cross. Example: Sds 1.0, Sd1 0.6, S1 below 0.6, I 1, R 8 and Ta 1 give
            // min(0.125, 0.075) = 0.075, and max(0.075, 0.044) gives Cs 0.075.
            _seismicLoadsModel.Calculations.Cs = Math.Max(Math.Min(_seismicLoadsModel.Calculations.Sds * _seismicLoadsModel.Calculations.Importance / _seismicLoadsModel.Geometry.R, _seismicLoadsModel.Calculations.CsMax), _seismicLoadsModel.Calculations.CsMin);

            //Calculate base shear (V) (ASCE 7-16 Section 12.8.1)
            _seismicLoadsModel.Calculations.V = _seismicLoadsModel.Calculations.Cs * _seismicLoadsModel.Calculations.SumWx;


            //Calculate Vertical Distribution Factor (Cvx) and Fx (ASCE 7-16 Section 12.8.3, Eq. 12.8-11 and 12.8-12)   
            if (_seismicLoadsModel.Calculations.Ta <= 0.5)
            {
                _seismicLoadsModel.Calculations.k = 1.0;
            }
            else if (_seismicLoadsModel.Calculations.Ta >= 2.5)
            {
                _seismicLoadsModel.Calculations.k = 2.0;
            }
            else
            {
                // k rises linearly from 1.0 at Ta 0.5 to 2.0 at Ta 2.5, so the three branches meet
                // without jumps; Ta 1.5 gives k 1.5.
                _seismicLoadsModel.Calculations.k = 0.5 * _seismicLoadsModel.Calculations.Ta + 0.75;
            }


            _seismicLoadsModel.Calculations.SumWxHxk = 0.0;
            for (int i = 0; i < _seismicLoadsModel.Geometry.NumberOfStories; i++)
            {
                _seismicLoadsModel.Calculations.Hxk[i] = Math.Pow(_seismicLoadsModel.Calculations.Hx[i], _seismicLoadsModel.Calculations.k);
                _seismicLoadsModel.Calculations.WxHxk[i] = _seismicLoadsModel.Calculations.Hxk[i] * _seismicLoadsModel.Geometry.StoryWeight[i];
                _seismicLoadsModel.Calculations.SumWxHxk += _seismicLoadsModel.Calculations.WxHxk[i];
            }

            _seismicLoadsModel.Calculations.SumFx = 0.0;

            for (int i = 0; i < _seismicLoadsModel.Geometry.NumberOfStories; i++)
            {
                // When SumWxHxk is at least 0.1, the Cvx values sum to 1, so SumFx equals V. The
                // 0.1 floor keeps the division finite when all weights are zero, making every Cvx
                // 0.
                _seismicLoadsModel.Calculations.Cvx[i] = _seismicLoadsModel.Calculations.WxHxk[i] / Math.Max(0.1, _seismicLoadsModel.Calculations.SumWxHxk);
                _seismicLoadsModel.Calculations.Fx[i] = _seismicLoadsModel.Calculations.Cvx[i] * _seismicLoadsModel.Calculations.V;
                _seismicLoadsModel.Calculations.SumFx += _seismicLoadsModel.Calculations.Fx[i];
                // Mx is accumulated with += in the next loop, so it is cleared here first.
                _seismicLoadsModel.Calculations.Mx[i] = 0.0;
            }

            //Calculate shear and overturning moment at each story 

            _seismicLoadsModel.Calculations.M = 0.0;

            // Runs from the roof down so that each story's shear can add its own force to the
            // already-set shear of the story above.
            for (int i = _seismicLoadsModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {

                if (i == _seismicLoadsModel.Geometry.NumberOfStories - 1)
                {
                    _seismicLoadsModel.Calculations.Vx[i] = _seismicLoadsModel.Calculations.Fx[i];

                    _seismicLoadsModel.Calculations.Mx[i] = 0;
                }
                else
                {
                    _seismicLoadsModel.Calculations.Vx[i] = _seismicLoadsModel.Calculations.Vx[i + 1] + _seismicLoadsModel.Calculations.Fx[i];

                    // Only stories above i contribute, each as its force times its height above
                    // level i. For example, with Hx 12, 22, 32 and Fx 10, 20, 30 (bottom to top),
                    // Mx[0] = 20·10 + 30·20 = 800.
                    for (int j = _seismicLoadsModel.Geometry.NumberOfStories - 1; j >= 0; j--)
                    {
                        if (j > i)
                        {
                            _seismicLoadsModel.Calculations.Mx[i] += _seismicLoadsModel.Calculations.Fx[j] * (_seismicLoadsModel.Calculations.Hx[j] - _seismicLoadsModel.Calculations.Hx[i]);
                        }
                    }
                }

                // M sums each force times its elevation, giving the moment at the base; the
                // example above gives 120 + 440 + 960 = 1520.
                _seismicLoadsModel.Calculations.M += _seismicLoadsModel.Calculations.Fx[i] * _seismicLoadsModel.Calculations.Hx[i];

                _seismicLoadsModel.Calculations.Fpx[i] = Math.Max(0.2 * _seismicLoadsModel.Calculations.Sds * _seismicLoadsModel.Calculations.Importance, Math.Min(_seismicLoadsModel.Calculations.Vx[i] / Math.Max(0.1, _seismicLoadsModel.Calculations.CumulativeWx[i]), 0.4 * _seismicLoadsModel.Calculations.Sds * _seismicLoadsModel.Calculations.Importance)) * _seismicLoadsModel.Geometry.StoryWeight[i];
            }


            #endregion
        }
    }
}
