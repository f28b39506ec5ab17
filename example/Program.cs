// Stands in for the control processor: creates the module, passes standard input into
// RADIANCE_PRO_RX$ as it arrives and prints each output change as NAME = value, and the
// module's trace lines.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Crestron.Logos.SplusObjects;
using UserModule_LUMAGEN_RADIANCE_PRO_PARSER_V01;

var module = new UserModuleClass_LUMAGEN_RADIANCE_PRO_PARSER_V01( "RADIANCE_PRO_PARSER", "1", CrestronStringEncoding.eEncodingASCII );
module.OutputChanged += ( name, value ) => Console.WriteLine( name + " = " + Show( value ) );
module.TraceWritten += Console.WriteLine;
module.LogosSplusInitialize();
module.LogosSimplSharpInitialize();

// Serial text arrives as bytes, in whatever pieces it is read.
Stream input = Console.OpenStandardInput();
byte[] buffer = new byte[256];
int count;
while( ( count = input.Read( buffer, 0, buffer.Length ) ) > 0 )
    module.ReceiveSerial( "RADIANCE_PRO_RX$", Encoding.Latin1.GetString( buffer, 0, count ) );

module.WaitForPulses();
return 0;

// A string output with bytes outside printable ASCII written as \xHH.
static string Show( object value )
{
    return value is string text
        ? string.Concat( text.Select( c => c >= ' ' && c <= '~' ? c.ToString() : $"\\x{(int)c:X2}" ) )
        : value.ToString();
}
