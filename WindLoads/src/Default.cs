/*
 * Carries a single serializable design code setting with a preset default.
 */
using System;
using System.Windows.Forms;

namespace WindLoads
{
    [Serializable]
    internal class Default
    {
        public string DesignCode { get; set; } = "ASCE 7-10/16";
        public Default() { }
    }
}
