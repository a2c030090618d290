// Stand-in for the maker's DwrUtility library (not served by any registry): only the members the
// project calls, written from their callers.
using System;

namespace DwrUtility.Randoms
{
    public static class RandomHelper
    {
        private static readonly Random Random = new Random();

        /// <summary>A random number from min up to, not including, max.</summary>
        public static int NewValue(int min, int max)
        {
            lock (Random)
                return Random.Next(min, max);
        }
    }
}
