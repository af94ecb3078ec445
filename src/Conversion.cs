/*
 * Converts a five-character hours:minutes string into a decimal number of hours, and throws
 * ArgumentException carrying the input when its shape is wrong.
 */
using System;

namespace LogBase
{
    public class Conversion
    {
        public Conversion()
        {
 
        }

        /// <summary>
        /// A partir d'une chaine HH:MM en une double
        /// </summary>
        /// <param name="parTemps">chaine HH:MM</param>
        public static double TempsHHMM( string parTemps )
        {
            if (parTemps.Length != 5 || parTemps.IndexOf( ':' ) == -1)
                throw new ArgumentException( parTemps );

            string[] tabTemp = parTemps.Split( new Char[] { ':' }, 2 );

            string heures = tabTemp[0];
            if (heures.Length != 2)
                throw new ArgumentException( parTemps );

            string minutes = tabTemp[1];
            if (minutes.Length != 2)
                throw new ArgumentException( parTemps );

            return Convert.ToDouble( heures ) + Convert.ToDouble( minutes ) / 60.0;
        }
    }
}
