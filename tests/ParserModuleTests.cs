using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;
using UserModule_LUMAGEN_RADIANCE_PRO_PARSER_V01;
using Xunit;

public class ParserModuleTests
{
    // The fields at the positions that the module reads, counted from just after '!': input
    // status 5, source rate 7-9, source resolution 11-14, 3D mode 16, configuration 18, raster
    // aspect 20-22, input aspect 24-26, NLS 28, output 3D mode 30, active outputs 32-35, CMS 37,
    // style 39, output rate 41-43, output resolution 45-48, output aspect 50-52.
    const string Fields = "1,059,1080,2,3,178,235,N,4,0103,5,6,060,0C4K,185";
    // I22 adds colour space 55, dynamic range 57, input scan mode 59 and output scan mode 61.
    const string I22Fields = ",02,1,i,P";

    static readonly string[] FieldPulses =
    {
        "ACTIVE_VIDEO", "SOURCE_VERTICAL_RATE_5994", "SOURCE_RES_1080", "THREEDMODE_2",
        "OUTPUT_RASTER_ASPECT_16X9", "INPUT_ASPECT_235", "NLS_ACTIVE", "THREEDOUTPUTMODE_4",
        "OUTPUT_ACTIVE_FB[1]", "OUTPUT_ACTIVE_FB[2]", "OUTPUT_ACTIVE_FB[9]",
        "OUTPUT_VERTICAL_RATE_6000", "OUTPUT_RES_C4K", "OUTPUT_ASPECT_185",
    };

    readonly UserModuleClass_LUMAGEN_RADIANCE_PRO_PARSER_V01 module =
        new UserModuleClass_LUMAGEN_RADIANCE_PRO_PARSER_V01( "PARSER", "1", CrestronStringEncoding.eEncodingASCII );
    readonly List<(string Name, object Value)> changes = new List<(string Name, object Value)>();
    readonly List<string> traces = new List<string>();

    public ParserModuleTests()
    {
        module.OutputChanged += ( name, value ) => { lock( changes ) changes.Add( ( name, value ) ); };
        module.TraceWritten += traces.Add;
        module.LogosSplusInitialize();
    }

    void Send( string text ) { module.ReceiveSerial( "RADIANCE_PRO_RX$", text ); }

    // The outputs that went to 1, in order; a pulse shows here as soon as it starts. No reply
    // here sets an analog output to 1, so these are the digital outputs that went high.
    List<string> Rising()
    {
        lock( changes ) return changes.Where( c => c.Value is ushort v && v == 1 ).Select( c => c.Name ).ToList();
    }

    object Last( string name )
    {
        lock( changes ) return changes.Last( c => c.Name == name ).Value;
    }

    [Fact]
    public void I21ReplyDecodesEveryField()
    {
        Send( "!I21," + Fields + "\r\n" );
        // With the buffer emptied, a lone line feed finds no reply to decode again.
        Send( "\n" );

        Assert.Equal( FieldPulses, Rising() );
        Assert.Equal( (ushort)3, Last( "INPUT_CONFIGURATION" ) );
        Assert.Equal( (ushort)5, Last( "OUTPUT_CMS" ) );
        Assert.Equal( (ushort)6, Last( "OUTPUT_STYLE" ) );
        Assert.Equal( "\x01\x03", Last( "HEX_OUT$" ) );
        Assert.Equal( new[] { "I21" }, traces );
    }

    [Fact]
    public void I22ReplyDecodesColourSpaceDynamicRangeAndScanModes()
    {
        Send( "!I22," + Fields + I22Fields + "\r\n" );

        string[] added = { "COLORSPACE_2020", "HDR_DYNAMIC_RANGE", "INPUT_MODE_INTERLACED", "OUTPUT_MODE_PROGRESSIVE" };
        Assert.Equal( FieldPulses.Concat( added ), Rising() );
        Assert.Equal( "\x01\x03", Last( "HEX_OUT$" ) );
    }

    [Fact]
    public void WaitsForTheLineFeedAndSkipsOtherRepliesAndNoise()
    {
        Send( "noise!I99,0\r\n" );
        string reply = "xy!I21," + Fields + "\r\n";
        Send( reply.Substring( 0, 20 ) );
        Assert.Empty( Rising() );

        Send( reply.Substring( 20 ) );

        Assert.Equal( FieldPulses, Rising() );
        Assert.Single( traces, "I21" );
    }

    [Theory]
    [InlineData( "I21" )]
    [InlineData( "I22" )]
    public void UnlistedValuesPulseNothing( string header )
    {
        Send( "!" + header + ",7,050,2160,3,0,166,166,-,3,0000,0,0,050,2160,166,09,0,x,p\r\n" );

        // NLS and dynamic range pulse their other output for any value but 'N' and '1'.
        string[] expected = header == "I21" ? new[] { "NLS_INACTIVE" } : new[] { "NLS_INACTIVE", "SDR_DYNAMIC_RANGE" };
        Assert.Equal( expected, Rising() );
        Assert.Equal( new[] { header, "Error in input status" }, traces );
    }

    [Fact]
    public void FewerActiveOutputsDropTheLevelsSetBefore()
    {
        Send( "!I21," + Fields + "\r\n" );
        Send( "!I21," + Fields.Replace( "0103", "0001" ) + "\r\n" );

        Assert.Equal( (ushort)1, Last( "OUTPUT_ACTIVE_FB[1]" ) );
        Assert.Equal( (ushort)0, Last( "OUTPUT_ACTIVE_FB[2]" ) );
        Assert.Equal( (ushort)0, Last( "OUTPUT_ACTIVE_FB[9]" ) );
        Assert.Equal( "\x00\x01", Last( "HEX_OUT$" ) );
    }

    [Fact]
    public async Task APulseStartedAgainOnAHighOutputKeepsItUpForItsWholeTime()
    {
        Stopwatch clock = Stopwatch.StartNew();
        long fell = 0;
        module.OutputChanged += ( name, value ) => { if( name == "ACTIVE_VIDEO" && value is ushort v && v == 0 ) fell = clock.ElapsedMilliseconds; };
        Send( "!I21," + Fields + "\r\n" );
        await Task.Delay( 50 );
        long second = clock.ElapsedMilliseconds;

        Send( "!I21," + Fields + "\r\n" );
        // Waits on a thread of its own, so that no pool thread that the pulses end on is held.
        await Task.Factory.StartNew( module.WaitForPulses, TaskCreationOptions.LongRunning );

        // Both replies pulse ACTIVE_VIDEO for a tenth of a second; it falls once the second ends.
        Assert.InRange( fell - second, 90, long.MaxValue );
    }
}
