/*
 * Pairs a load label with a position and orders instances by position alone, so sorting arranges
 * them by ascending Loc.
 */
using System;

namespace BeamManager.Services
{
    class Location : IComparable
    {
        public string Load;
        public double Loc;
        public Location(string load, double loc)
        {
            Load = load;
            Loc = loc;
        }

        public int CompareTo(object obj)
        {
            Location e = obj as Location;
            return this.Loc.CompareTo(e.Loc);
        }
    }
}
