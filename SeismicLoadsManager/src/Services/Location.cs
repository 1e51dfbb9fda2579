/*
 * Pairs a load label with a numeric position so that collections can sort by position.
 */
using System;

namespace SeismicLoadsManager.Services
{
    class Location : IComparable
    {
        public string Load;
        public double Loc;

        public Location(string load, double loc)
        {
            this.Load = load;
            this.Loc = loc;
        }

        /// <summary>
        /// Orders by Loc ascending; a non-Location argument throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            Location l = obj as Location;
            return this.Loc.CompareTo(l.Loc);
        }
    }
}
