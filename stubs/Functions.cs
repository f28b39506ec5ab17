// Stands in for the control processor's SIMPL+ runtime: the library functions the module calls.
// String positions are 1-based.
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static int Length( CrestronString s ) { return s.Text.Length; }

        public static string Left( CrestronString s, int length ) { return Mid( s, 1, length ); }

        public static string Right( CrestronString s, int length )
        {
            return s.Text.Substring( Math.Max( 0, s.Text.Length - length ) );
        }

        /// <summary>
        /// Up to length characters from start; past the end gives what there is.
        /// </summary>
        public static string Mid( CrestronString s, int start, int length )
        {
            int from = Math.Min( start - 1, s.Text.Length );
            return s.Text.Substring( from, Math.Min( length, s.Text.Length - from ) );
        }

        /// <summary>
        /// Takes the first count characters out of s and returns them.
        /// </summary>
        public static string Remove( ushort count, CrestronString s )
        {
            string taken = Left( s, count );
            s.Text = s.Text.Substring( taken.Length );
            return taken;
        }

        /// <summary>
        /// The code of the first character, 0 for an empty string.
        /// </summary>
        public static int GetC( CrestronString s ) { return s.Text.Length > 0 ? s.Text[0] : 0; }

        public static int Atoi( CrestronString s ) { return Number( s, char.IsAsciiDigit, NumberStyles.None ); }

        public static int HextoI( CrestronString s ) { return Number( s, char.IsAsciiHexDigit, NumberStyles.AllowHexSpecifier ); }

        public static void ClearBuffer( BufferInput buffer ) { buffer.Text = ""; }

        public static bool TestForTrue( int value ) { return value != 0; }

        public static int BoolToInt( bool value ) { return value ? 1 : 0; }

        /// <summary>
        /// Raises the output now and lowers it time hundredths of a second later, unless a later
        /// pulse on it is still running, without holding up the caller.
        /// </summary>
        public static void Pulse( int time, DigitalOutput output )
        {
            output.Owner.PulseStarted( output );
            output.Value = 1;
            Task.Delay( time * 10 ).ContinueWith( _ => output.Owner.PulseEnded( output ) );
        }

        /// <summary>
        /// The first run of digits in s as a number, 0 when there is none.
        /// </summary>
        static int Number( CrestronString s, Func<char, bool> isDigit, NumberStyles style )
        {
            string digits = new string( s.Text.SkipWhile( c => !isDigit( c ) ).TakeWhile( isDigit ).ToArray() );
            return digits.Length == 0 ? 0 : int.Parse( digits, style, CultureInfo.InvariantCulture );
        }
    }
}
