/*
 * Declares one public static callback shared across this partial class.
 */
using System;

namespace Shark
{
    public partial class DataProvider
    {
        /// <summary>
        /// Null until some code assigns a handler.
        /// </summary>
        public static System.Action<Type, int, int> OnInvaildDataEvent = null;
    }
}
