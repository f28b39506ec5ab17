/*
 * Turns status text arriving on a serial buffer input into module outputs: short pulses on digital
 * outputs, levels on three analog outputs, sixteen held feedback bits and a two-byte string. A
 * single change handler copies the buffer and waits until the copy ends in a newline. It then
 * scans forward to a "!" followed by the code I21 or I22 and reads fixed character positions after
 * that code. Most fields pulse the one output whose text or character matches and pulse nothing
 * otherwise. The buffer is cleared only after an I21 or I22 line is handled, so any other text
 * stays and is examined again on the next change.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LUMAGEN_RADIANCE_PRO_PARSER_V01
{
    /// <summary>
    /// Holds the module's signal objects and one parsing handler. All parsing state lives in locals
    /// of the handler, so nothing carries from one received line to the next except what remains in
    /// the buffer input and the values last driven onto the outputs.
    /// </summary>
    public class UserModuleClass_LUMAGEN_RADIANCE_PRO_PARSER_V01 : SplusObject
    {
        /// <summary>
        /// Static, so a single critical section object is shared by every instance of this module
        /// class in the program.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Serial buffer input that collects incoming characters, created with a capacity of 100.
        /// Each change runs the parser. The buffer is cleared only after an I21 or I22 line has
        /// been handled, so partial lines and unrecognised text stay in it until such a line
        /// arrives.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RADIANCE_PRO_RX__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalOutput NO_INPUT;
        Crestron.Logos.SplusObjects.DigitalOutput ACTIVE_VIDEO;
        Crestron.Logos.SplusObjects.DigitalOutput INTERNAL_PATTERN;
        /// <summary>
        /// Pulsed when the three-character field at positions 7 to 9 reads exactly "059" (the 5994
        /// output) or "060" (the 6000 output). Any other text pulses neither, so the previous state
        /// is shown only by the last pulse a listener saw.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_VERTICAL_RATE_5994;
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_VERTICAL_RATE_6000;
        /// <summary>
        /// Source resolution outputs, chosen by the four-character field at positions 11 to 14. It
        /// must match "0480", "0576", "0720", "1080", "004K" or "0C4K" exactly, padding zeros
        /// included.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_RES_480;
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_RES_576;
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_RES_720;
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_RES_1080;
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_RES_4K;
        Crestron.Logos.SplusObjects.DigitalOutput SOURCE_RES_C4K;
        /// <summary>
        /// Source 3D mode outputs, chosen by the single character at position 16. Only '0', '1',
        /// '2', '4' and '8' are recognised. A '3' or any other character pulses none of the five
        /// and, unlike the input status field, writes no trace.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput THREEDMODE_0;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDMODE_1;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDMODE_2;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDMODE_4;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDMODE_8;
        /// <summary>
        /// Raster aspect outputs are read from positions 20 to 22. The same four texts, "133",
        /// "178", "185" and "235", also select the input aspect outputs from positions 24 to 26 and
        /// the output aspect outputs from positions 50 to 52.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RASTER_ASPECT_4X3;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RASTER_ASPECT_16X9;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RASTER_ASPECT_185;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RASTER_ASPECT_235;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_ASPECT_4X3;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_ASPECT_16X9;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_ASPECT_185;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_ASPECT_235;
        /// <summary>
        /// Read from position 28. Exactly "N" pulses NLS_ACTIVE, and every other value pulses
        /// NLS_INACTIVE, so one of the two pulses for every handled I21 or I22 line.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput NLS_ACTIVE;
        Crestron.Logos.SplusObjects.DigitalOutput NLS_INACTIVE;
        /// <summary>
        /// 3D output mode outputs, chosen by the character at position 30 from the same five
        /// recognised characters as the source 3D mode field at position 16.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput THREEDOUTPUTMODE_0;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDOUTPUTMODE_1;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDOUTPUTMODE_2;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDOUTPUTMODE_4;
        Crestron.Logos.SplusObjects.DigitalOutput THREEDOUTPUTMODE_8;
        /// <summary>
        /// Output-side counterparts of the source rate and resolution outputs. They are read from
        /// positions 41 to 43 and 45 to 48 and matched against the same literal texts.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_VERTICAL_RATE_5994;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_VERTICAL_RATE_6000;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RES_480;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RES_576;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RES_720;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RES_1080;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RES_4K;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_RES_C4K;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_ASPECT_4X3;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_ASPECT_16X9;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_ASPECT_185;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_ASPECT_235;
        /// <summary>
        /// Pulsed for I22 lines only, from the character at position 55. '0', '1', '2' and '3'
        /// select 601, 709, 2020 and 2100 in declaration order; other characters pulse none.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput COLORSPACE_601;
        Crestron.Logos.SplusObjects.DigitalOutput COLORSPACE_709;
        Crestron.Logos.SplusObjects.DigitalOutput COLORSPACE_2020;
        Crestron.Logos.SplusObjects.DigitalOutput COLORSPACE_2100;
        /// <summary>
        /// I22 only: the character at position 59 selects these by character code 45, 105 or 112,
        /// that is '-', lowercase 'i' or lowercase 'p'. Any other character pulses none.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_MODE_NONE;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_MODE_INTERLACED;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_MODE_PROGRESSIVE;
        /// <summary>
        /// I22 only: position 61 must hold uppercase 'I' (73) or 'P' (80). Lowercase letters, which
        /// the input scan field uses, do not match here.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_MODE_INTERLACED;
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_MODE_PROGRESSIVE;
        /// <summary>
        /// I22 only: position 57 equal to '1' pulses HDR_DYNAMIC_RANGE, and any other character
        /// pulses SDR_DYNAMIC_RANGE, so exactly one of the two pulses per I22 line.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput HDR_DYNAMIC_RANGE;
        Crestron.Logos.SplusObjects.DigitalOutput SDR_DYNAMIC_RANGE;
        /// <summary>
        /// Sixteen held feedback outputs, indexed 1 to 16, set from the two bytes decoded from the
        /// four hex digits at positions 32 to 35. Indexes 1 to 8 take bits 0 to 7 of the second
        /// byte and 9 to 16 take bits 0 to 7 of the first. Unlike the pulsed outputs, they keep
        /// their level until the next handled line rewrites them.
        /// </summary>
        InOutArray<DigitalOutput> OUTPUT_ACTIVE_FB;
        /// <summary>
        /// Set to the Atoi value of the single character at position 18 on every handled line, even
        /// when that value has not changed.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput INPUT_CONFIGURATION;
        /// <summary>
        /// OUTPUT_CMS and OUTPUT_STYLE take the Atoi values of the single characters at positions
        /// 37 and 39 respectively.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_CMS;
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STYLE;
        /// <summary>
        /// Receives the two raw bytes built from the hex field at positions 32 to 35. For I22 lines
        /// it is first set to the left and then the right pair of hex characters as text before the
        /// raw bytes, so it changes three times per I22 line and once per I21 line.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput HEX_OUT__DOLLAR__;
        /// <summary>
        /// Holds the module's non-volatile structure. It is created and handed to the base class
        /// during initialization.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Runs on each change of the serial buffer input. It works on a local copy of the buffer,
        /// so removing characters while scanning never alters the buffer itself. The buffer changes
        /// here only through the ClearBuffer call at the end of a handled I21 or I22 line. The
        /// method returns this in every case.
        /// </summary>
        object RADIANCE_PRO_RX__DOLLAR___OnChange_0 ( Object __EventInfo__ )
        
            { 
            // The event data is cast to SignalEventArgs. The same context object is handed to
            // ObjectFinallyHandler when the method leaves.
            SignalEventArgs __context__ = (SignalEventArgs)__EventInfo__;
            // Any exception during parsing goes to ObjectCatchHandler. Pulses and output values
            // already issued stay issued, and the buffer is not cleared, so the same text is
            // parsed again on the next change.
            try 
            { 
            SplusExecutionContext __SplusExecutionContext__ = SplusThreadStartCode( __context__ );
            
            CrestronString HEX_VALUE;
            CrestronString HEX_VALUE_TEMP_L;
            CrestronString HEX_VALUE_TEMP_R;
            CrestronString INPUT_MODE;
            CrestronString RX_LINE;
            CrestronString TEMP_STRING;
            // BIT_POB holds the line length that bounds the scan, and POB receives SetByte's
            // status. TEMP_BYTE is indexed 1 to 16 to match the feedback array, so slot 0 of its
            // 17 slots is never written.
            ushort BIT_POB = 0;
            ushort CHR_VALUE_L = 0;
            ushort CHR_VALUE_R = 0;
            ushort NUM_OUT_ACTIVE_FEEDBACK = 0;
            ushort POB = 0;
            ushort TEMP_LENGTH = 0;
            ushort TEMP_VALUE = 0;
            ushort[] TEMP_BYTE;
            TEMP_BYTE  = new ushort[ 17 ];
            // HEX_VALUE is reused for every field. A capacity of 5 covers the longest field read,
            // four characters, and later the two raw bytes built from the hex field.
            HEX_VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            HEX_VALUE_TEMP_L  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            HEX_VALUE_TEMP_R  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            // Holds the three characters after "!", compared against "I21" and "I22".
            INPUT_MODE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            // Has the same 100-character capacity as the buffer input, so a full buffer fits in
            // the copy.
            RX_LINE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            // One character wide: it first holds the last character of the line, then each
            // character taken off the front during the scan.
            TEMP_STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );
            
            __context__.SourceCodeLine = 74;
            // Resets every working value, so each event starts from empty strings and zero
            // counters and nothing depends on a previous event's locals.
            TEMP_LENGTH = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 75;
            TEMP_VALUE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 76;
            HEX_VALUE  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 77;
            INPUT_MODE  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 78;
            HEX_VALUE_TEMP_L  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 79;
            HEX_VALUE_TEMP_R  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 80;
            RX_LINE  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 81;
            TEMP_STRING  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 82;
            RX_LINE  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 83;
            TEMP_STRING  . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 84;
            // Copies the whole buffer; the buffer keeps its contents until it is cleared further
            // down.
            RX_LINE  .UpdateValue ( RADIANCE_PRO_RX__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 85;
            TEMP_STRING  .UpdateValue ( Functions.Right ( RX_LINE ,  (int) ( 1 ) )  ) ; 
            __context__.SourceCodeLine = 86;
            // Parsing only starts once the most recent data ends in a newline. If the buffer ends
            // mid-line, nothing happens and the text waits in the buffer for the rest. A line
            // ending in "\r\n" still ends in "\n" and qualifies.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_STRING ==  "\n") )  ) ) 
                { 
                __context__.SourceCodeLine = 88;
                // The starting length is the loop bound because RX_LINE shrinks by one character
                // on each pass. For a 60-character copy, the scan makes at most 60 removals before
                // giving up.
                BIT_POB = (ushort) ( Functions.Length( RX_LINE ) ) ; 
                __context__.SourceCodeLine = 89;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)BIT_POB; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // Counts from 1 to BIT_POB in steps of 1. The direction test in the condition
                // always takes the ascending branch, and because BIT_POB is at most 100 the ushort
                // counter cannot wrap.
                for ( TEMP_LENGTH  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (TEMP_LENGTH  >= __FN_FORSTART_VAL__1) && (TEMP_LENGTH  <= __FN_FOREND_VAL__1) ) : ( (TEMP_LENGTH  <= __FN_FORSTART_VAL__1) && (TEMP_LENGTH  >= __FN_FOREND_VAL__1) ) ; TEMP_LENGTH  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 91;
                    // Takes the first character off RX_LINE, so RX_LINE then starts at the next
                    // character. This is why the Mid positions below count from the character
                    // right after the "!" rather than from the start of the received text.
                    TEMP_STRING  .UpdateValue ( Functions.Remove ( (ushort)1 , RX_LINE)  ) ; 
                    __context__.SourceCodeLine = 92;
                    // Characters before the first "!" are discarded one at a time. A copy such as
                    // "xy!I21..." reaches this branch on the third pass with RX_LINE beginning at
                    // "I21".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_STRING ==  "!") )  ) ) 
                        { 
                        __context__.SourceCodeLine = 94;
                        // The mode code is the three characters right after the "!". It is written
                        // to the trace whether or not it turns out to be I21 or I22.
                        INPUT_MODE  .UpdateValue ( Functions.Left ( RX_LINE , (int)( 3 ) )  ) ; 
                        __context__.SourceCodeLine = 95;
                        Trace( "{0}", INPUT_MODE ) ; 
                        __context__.SourceCodeLine = 96;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INPUT_MODE == "I21") )  ) ) 
                            {
                            __context__.SourceCodeLine = 99;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE ,  (int) ( 5 ) ,  (int) ( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 100;
                            // GetC gives the character code of the first character, so '0', '1'
                            // and '2' arrive as 48, 49 and 50 in the switch below.
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 101;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_1__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_1__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 103;
                                        // Pulse drives the output high for 10 hundredths of a
                                        // second and then low again, so these status outputs are
                                        // momentary triggers rather than held states.
                                        Functions.Pulse ( 10, NO_INPUT ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_1__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 104;
                                        Functions.Pulse ( 10, ACTIVE_VIDEO ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_1__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 105;
                                        Functions.Pulse ( 10, INTERNAL_PATTERN ) ; 
                                        }
                                    
                                    else
                                        { 
                                        __context__.SourceCodeLine = 106;
                                        // An unknown status character is reported only in the
                                        // trace. Parsing still goes on with the remaining fields
                                        // of the same line.
                                        Trace( "Error in input status") ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 109;
                            // Compared against complete literals, so "059" pulses the 5994 output
                            // while any other three characters, "050" for example, pulse nothing.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 7 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 110;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "059") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_VERTICAL_RATE_5994 ) ; }
                            
                            __context__.SourceCodeLine = 111;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "060") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_VERTICAL_RATE_6000 ) ; }
                            
                            __context__.SourceCodeLine = 113;
                            // Four characters from 11 to 14. For example, "1080" pulses
                            // SOURCE_RES_1080, and "2160" matches no literal and pulses nothing.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 11 ), (int)( 4 ) )  ) ; 
                            __context__.SourceCodeLine = 114;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0480") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_480 ) ; }
                            
                            __context__.SourceCodeLine = 115;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0576") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_576 ) ; }
                            
                            __context__.SourceCodeLine = 116;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0720") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_720 ) ; }
                            
                            __context__.SourceCodeLine = 117;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "1080") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_1080 ) ; }
                            
                            __context__.SourceCodeLine = 118;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "004K") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_4K ) ; }
                            
                            __context__.SourceCodeLine = 119;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0C4K") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_C4K ) ; }
                            
                            __context__.SourceCodeLine = 121;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 16 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 122;
                            // 3D mode is matched by character code. '4' is 52 and '8' is 56, so
                            // the switch jumps from 50 to 52 and then to 56, leaving '3' and '5'
                            // to '7' unmatched.
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 123;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_2__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_2__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 125;
                                        Functions.Pulse ( 10, THREEDMODE_0 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_2__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 126;
                                        Functions.Pulse ( 10, THREEDMODE_1 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_2__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 127;
                                        Functions.Pulse ( 10, THREEDMODE_2 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_2__ == 52 )
                                        { 
                                        __context__.SourceCodeLine = 128;
                                        Functions.Pulse ( 10, THREEDMODE_4 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_2__ == 56 )
                                        { 
                                        __context__.SourceCodeLine = 129;
                                        Functions.Pulse ( 10, THREEDMODE_8 ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 132;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 18 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 133;
                            // Atoi converts the one-character field to a number; for example "3"
                            // gives 3, which is then driven onto INPUT_CONFIGURATION.
                            TEMP_VALUE = (ushort) ( Functions.Atoi( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 134;
                            INPUT_CONFIGURATION  .Value = (ushort) ( TEMP_VALUE ) ; 
                            __context__.SourceCodeLine = 136;
                            // Raster aspect is a three-character field. The four checks are
                            // independent ifs, but at most one can match because the literals
                            // differ.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 20 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 137;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "133") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_4X3 ) ; }
                            
                            __context__.SourceCodeLine = 138;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "178") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_16X9 ) ; }
                            
                            __context__.SourceCodeLine = 139;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "185") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_185 ) ; }
                            
                            __context__.SourceCodeLine = 140;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "235") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_235 ) ; }
                            
                            __context__.SourceCodeLine = 142;
                            // Input aspect uses the same four literals as the raster aspect, read
                            // four positions further on.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 24 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 143;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "133") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_4X3 ) ; }
                            
                            __context__.SourceCodeLine = 144;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "178") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_16X9 ) ; }
                            
                            __context__.SourceCodeLine = 145;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "185") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_185 ) ; }
                            
                            __context__.SourceCodeLine = 146;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "235") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_235 ) ; }
                            
                            __context__.SourceCodeLine = 148;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 28 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 149;
                            // The else branch makes this field two-valued: every character other
                            // than "N" counts as inactive.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "N") )  ) ) 
                                {Functions.Pulse ( 10, NLS_ACTIVE ) ; }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 150;
                                Functions.Pulse ( 10, NLS_INACTIVE ) ; 
                                }
                            
                            __context__.SourceCodeLine = 152;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 30 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 153;
                            // Same character-code switch as the source 3D mode, now on position
                            // 30.
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 154;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_3__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_3__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 156;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_0 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_3__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 157;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_1 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_3__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 158;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_2 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_3__ == 52 )
                                        { 
                                        __context__.SourceCodeLine = 159;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_4 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_3__ == 56 )
                                        { 
                                        __context__.SourceCodeLine = 160;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_8 ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 163;
                            // Four hex digits that encode which of the 16 feedback outputs are
                            // active. They are split into a left and a right pair, and each pair
                            // is converted to a byte value.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 32 ), (int)( 4 ) )  ) ; 
                            __context__.SourceCodeLine = 164;
                            HEX_VALUE_TEMP_L  .UpdateValue ( Functions.Left ( HEX_VALUE , (int)( 2 ) )  ) ; 
                            __context__.SourceCodeLine = 165;
                            HEX_VALUE_TEMP_R  .UpdateValue ( Functions.Right ( HEX_VALUE , (int)( 2 ) )  ) ; 
                            __context__.SourceCodeLine = 166;
                            // HextoI turns each two-digit pair into a number from 0 to 255. For
                            // "A503", the left pair gives 165 and the right pair gives 3.
                            CHR_VALUE_L = (ushort) ( Functions.HextoI( HEX_VALUE_TEMP_L ) ) ; 
                            __context__.SourceCodeLine = 167;
                            CHR_VALUE_R = (ushort) ( Functions.HextoI( HEX_VALUE_TEMP_R ) ) ; 
                            __context__.SourceCodeLine = 168;
                            // Seeding HEX_VALUE with two characters gives it positions 1 and 2 for
                            // SetByte to overwrite, turning the reused field string into a
                            // two-byte value.
                            HEX_VALUE  .UpdateValue ( "00"  ) ; 
                            __context__.SourceCodeLine = 169;
                            // Byte 1 becomes the left pair's value and byte 2 the right pair's. A
                            // nonzero SetByte result is only traced; the remaining steps run
                            // anyway with whatever HEX_VALUE then holds.
                            POB = (ushort) ( SetByte( HEX_VALUE , (ushort)( 1 ), (ushort)( CHR_VALUE_L ) ) ) ; 
                            __context__.SourceCodeLine = 170;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( POB != 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 170;
                                Trace( "Error") ; 
                                }
                            
                            __context__.SourceCodeLine = 171;
                            POB = (ushort) ( SetByte( HEX_VALUE , (ushort)( 2 ), (ushort)( CHR_VALUE_R ) ) ) ; 
                            __context__.SourceCodeLine = 172;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( POB != 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 172;
                                Trace( "Error") ; 
                                }
                            
                            __context__.SourceCodeLine = 173;
                            // The raw two bytes go to HEX_OUT$ unchanged, so a receiver sees
                            // binary characters rather than hex digits. For "A503", these are the
                            // bytes 165 and 3.
                            HEX_OUT__DOLLAR__  .UpdateValue ( HEX_VALUE  ) ; 
                            __context__.SourceCodeLine = 174;
                            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                            ushort __FN_FOREND_VAL__2 = (ushort)16; 
                            int __FN_FORSTEP_VAL__2 = (int)1; 
                            // Clears TEMP_BYTE[1..16] before refilling. The two loops that follow
                            // overwrite every one of those slots.
                            for ( NUM_OUT_ACTIVE_FEEDBACK  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FORSTART_VAL__2) && (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FOREND_VAL__2) ) : ( (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FORSTART_VAL__2) && (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FOREND_VAL__2) ) ; NUM_OUT_ACTIVE_FEEDBACK  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 174;
                                TEMP_BYTE [ NUM_OUT_ACTIVE_FEEDBACK ]  = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 174;
                                } 
                            
                            __context__.SourceCodeLine = 175;
                            ushort __FN_FORSTART_VAL__3 = (ushort) ( 1 ) ;
                            ushort __FN_FOREND_VAL__3 = (ushort)8; 
                            int __FN_FORSTEP_VAL__3 = (int)1; 
                            // Outputs 1 to 8 come from byte 2 with bit index n-1. With byte 2
                            // equal to 3 (binary 00000011), outputs 1 and 2 go high and 3 to 8 go
                            // low.
                            for ( NUM_OUT_ACTIVE_FEEDBACK  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FORSTART_VAL__3) && (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FOREND_VAL__3) ) : ( (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FORSTART_VAL__3) && (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FOREND_VAL__3) ) ; NUM_OUT_ACTIVE_FEEDBACK  += (ushort)__FN_FORSTEP_VAL__3) 
                                { 
                                __context__.SourceCodeLine = 177;
                                TEMP_BYTE [ NUM_OUT_ACTIVE_FEEDBACK ]  = (ushort) ( Bit( HEX_VALUE , (int)( 2 ), (int)( NUM_OUT_ACTIVE_FEEDBACK - 1 ) ) ) ; 
                                __context__.SourceCodeLine = 178;
                                // Every feedback output is written on each handled line, so an
                                // output that was high and is now inactive is driven low.
                                OUTPUT_ACTIVE_FB [ NUM_OUT_ACTIVE_FEEDBACK ] .Value = (ushort) ( TEMP_BYTE[ NUM_OUT_ACTIVE_FEEDBACK ] ) ; 
                                __context__.SourceCodeLine = 175;
                                } 
                            
                            __context__.SourceCodeLine = 180;
                            ushort __FN_FORSTART_VAL__4 = (ushort) ( 9 ) ;
                            ushort __FN_FOREND_VAL__4 = (ushort)16; 
                            int __FN_FORSTEP_VAL__4 = (int)1; 
                            // Outputs 9 to 16 come from byte 1 with bit index n-9. With byte 1
                            // equal to 165 (binary 10100101), outputs 9, 11, 14 and 16 go high and
                            // the rest of that group go low.
                            for ( NUM_OUT_ACTIVE_FEEDBACK  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FORSTART_VAL__4) && (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FOREND_VAL__4) ) : ( (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FORSTART_VAL__4) && (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FOREND_VAL__4) ) ; NUM_OUT_ACTIVE_FEEDBACK  += (ushort)__FN_FORSTEP_VAL__4) 
                                { 
                                __context__.SourceCodeLine = 182;
                                TEMP_BYTE [ NUM_OUT_ACTIVE_FEEDBACK ]  = (ushort) ( Bit( HEX_VALUE , (int)( 1 ), (int)( NUM_OUT_ACTIVE_FEEDBACK - 9 ) ) ) ; 
                                __context__.SourceCodeLine = 183;
                                OUTPUT_ACTIVE_FB [ NUM_OUT_ACTIVE_FEEDBACK ] .Value = (ushort) ( TEMP_BYTE[ NUM_OUT_ACTIVE_FEEDBACK ] ) ; 
                                __context__.SourceCodeLine = 180;
                                } 
                            
                            __context__.SourceCodeLine = 186;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 37 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 187;
                            // CMS at position 37 and style at position 39 are single digits
                            // converted with Atoi, each driven onto its own analog output.
                            TEMP_VALUE = (ushort) ( Functions.Atoi( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 188;
                            OUTPUT_CMS  .Value = (ushort) ( TEMP_VALUE ) ; 
                            __context__.SourceCodeLine = 190;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 39 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 191;
                            TEMP_VALUE = (ushort) ( Functions.Atoi( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 192;
                            OUTPUT_STYLE  .Value = (ushort) ( TEMP_VALUE ) ; 
                            __context__.SourceCodeLine = 194;
                            // Output rate and resolution reuse the source literals at positions
                            // 41-43 and 45-48.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 41 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 195;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "059") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_VERTICAL_RATE_5994 ) ; }
                            
                            __context__.SourceCodeLine = 196;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "060") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_VERTICAL_RATE_6000 ) ; }
                            
                            __context__.SourceCodeLine = 198;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 45 ), (int)( 4 ) )  ) ; 
                            __context__.SourceCodeLine = 199;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0480") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_480 ) ; }
                            
                            __context__.SourceCodeLine = 200;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0576") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_576 ) ; }
                            
                            __context__.SourceCodeLine = 201;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0720") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_720 ) ; }
                            
                            __context__.SourceCodeLine = 202;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "1080") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_1080 ) ; }
                            
                            __context__.SourceCodeLine = 203;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "004K") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_4K ) ; }
                            
                            __context__.SourceCodeLine = 204;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0C4K") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_C4K ) ; }
                            
                            __context__.SourceCodeLine = 206;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 50 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 207;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "133") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_4X3 ) ; }
                            
                            __context__.SourceCodeLine = 208;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "178") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_16X9 ) ; }
                            
                            __context__.SourceCodeLine = 209;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "185") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_185 ) ; }
                            
                            __context__.SourceCodeLine = 210;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "235") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_235 ) ; }
                            
                            __context__.SourceCodeLine = 211;
                            // Clearing the buffer is what consumes the line; without it, the same
                            // text would be parsed again on the next change. Everything in the
                            // buffer goes with it, including any text before the "!".
                            Functions.ClearBuffer ( RADIANCE_PRO_RX__DOLLAR__ ) ; 
                            __context__.SourceCodeLine = 212;
                            // Leaves the scan loop, so only the first I21 or I22 message in the
                            // copy is parsed; a later "!" in the same copy is not examined.
                            break ; 
                            }
                        
                        __context__.SourceCodeLine = 214;
                        // Reached only when the mode is not I21, since the I21 block ends with a
                        // break. If neither code matches, the loop keeps removing characters and
                        // looks for the next "!", so "!X99...!I22..." still finds the I22 message.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INPUT_MODE == "I22") )  ) ) 
                            {
                            __context__.SourceCodeLine = 217;
                            // I22 repeats the I21 field positions 5 to 52 and adds colour space at
                            // 55, dynamic range at 57, input scan mode at 59 and output scan mode
                            // at 61. Because this block copies the I21 code up to position 52, a
                            // field position changed in one block has to be changed in the other
                            // too.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 5 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 218;
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 219;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_4__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_4__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 221;
                                        Functions.Pulse ( 10, NO_INPUT ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_4__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 222;
                                        Functions.Pulse ( 10, ACTIVE_VIDEO ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_4__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 223;
                                        Functions.Pulse ( 10, INTERNAL_PATTERN ) ; 
                                        }
                                    
                                    else
                                        { 
                                        __context__.SourceCodeLine = 224;
                                        Trace( "Error in input status") ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 227;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 7 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 228;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "059") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_VERTICAL_RATE_5994 ) ; }
                            
                            __context__.SourceCodeLine = 229;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "060") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_VERTICAL_RATE_6000 ) ; }
                            
                            __context__.SourceCodeLine = 231;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 11 ), (int)( 4 ) )  ) ; 
                            __context__.SourceCodeLine = 232;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0480") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_480 ) ; }
                            
                            __context__.SourceCodeLine = 233;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0576") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_576 ) ; }
                            
                            __context__.SourceCodeLine = 234;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0720") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_720 ) ; }
                            
                            __context__.SourceCodeLine = 235;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "1080") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_1080 ) ; }
                            
                            __context__.SourceCodeLine = 236;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "004K") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_4K ) ; }
                            
                            __context__.SourceCodeLine = 237;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0C4K") )  ) ) 
                                {Functions.Pulse ( 10, SOURCE_RES_C4K ) ; }
                            
                            __context__.SourceCodeLine = 239;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 16 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 240;
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 241;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_5__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_5__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 243;
                                        Functions.Pulse ( 10, THREEDMODE_0 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_5__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 244;
                                        Functions.Pulse ( 10, THREEDMODE_1 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_5__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 245;
                                        Functions.Pulse ( 10, THREEDMODE_2 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_5__ == 52 )
                                        { 
                                        __context__.SourceCodeLine = 246;
                                        Functions.Pulse ( 10, THREEDMODE_4 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_5__ == 56 )
                                        { 
                                        __context__.SourceCodeLine = 247;
                                        Functions.Pulse ( 10, THREEDMODE_8 ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 250;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 18 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 251;
                            TEMP_VALUE = (ushort) ( Functions.Atoi( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 252;
                            // INPUT_CONFIGURATION is driven from position 18 for I22 exactly as
                            // for I21.
                            INPUT_CONFIGURATION  .Value = (ushort) ( TEMP_VALUE ) ; 
                            __context__.SourceCodeLine = 254;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 20 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 255;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "133") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_4X3 ) ; }
                            
                            __context__.SourceCodeLine = 256;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "178") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_16X9 ) ; }
                            
                            __context__.SourceCodeLine = 257;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "185") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_185 ) ; }
                            
                            __context__.SourceCodeLine = 258;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "235") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RASTER_ASPECT_235 ) ; }
                            
                            __context__.SourceCodeLine = 260;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 24 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 261;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "133") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_4X3 ) ; }
                            
                            __context__.SourceCodeLine = 262;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "178") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_16X9 ) ; }
                            
                            __context__.SourceCodeLine = 263;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "185") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_185 ) ; }
                            
                            __context__.SourceCodeLine = 264;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "235") )  ) ) 
                                {Functions.Pulse ( 10, INPUT_ASPECT_235 ) ; }
                            
                            __context__.SourceCodeLine = 266;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 28 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 267;
                            // NLS at position 28 again has an else branch, so an I22 line always
                            // pulses one of the two NLS outputs.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "N") )  ) ) 
                                {Functions.Pulse ( 10, NLS_ACTIVE ) ; }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 268;
                                Functions.Pulse ( 10, NLS_INACTIVE ) ; 
                                }
                            
                            __context__.SourceCodeLine = 270;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 30 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 271;
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 272;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_6__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_6__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 274;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_0 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_6__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 275;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_1 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_6__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 276;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_2 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_6__ == 52 )
                                        { 
                                        __context__.SourceCodeLine = 277;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_4 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_6__ == 56 )
                                        { 
                                        __context__.SourceCodeLine = 278;
                                        Functions.Pulse ( 10, THREEDOUTPUTMODE_8 ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 281;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 32 ), (int)( 4 ) )  ) ; 
                            __context__.SourceCodeLine = 282;
                            HEX_VALUE_TEMP_L  .UpdateValue ( Functions.Left ( HEX_VALUE , (int)( 2 ) )  ) ; 
                            __context__.SourceCodeLine = 283;
                            // Unlike I21, the left pair is sent to HEX_OUT$ as text here and the
                            // right pair just after. For "A503", listeners see "A5", then "03",
                            // then the two raw bytes 165 and 3.
                            HEX_OUT__DOLLAR__  .UpdateValue ( HEX_VALUE_TEMP_L  ) ; 
                            __context__.SourceCodeLine = 284;
                            HEX_VALUE_TEMP_R  .UpdateValue ( Functions.Right ( HEX_VALUE , (int)( 2 ) )  ) ; 
                            __context__.SourceCodeLine = 285;
                            HEX_OUT__DOLLAR__  .UpdateValue ( HEX_VALUE_TEMP_R  ) ; 
                            __context__.SourceCodeLine = 286;
                            CHR_VALUE_L = (ushort) ( Functions.HextoI( HEX_VALUE_TEMP_L ) ) ; 
                            __context__.SourceCodeLine = 287;
                            CHR_VALUE_R = (ushort) ( Functions.HextoI( HEX_VALUE_TEMP_R ) ) ; 
                            __context__.SourceCodeLine = 288;
                            HEX_VALUE  .UpdateValue ( "00"  ) ; 
                            __context__.SourceCodeLine = 289;
                            // Same byte-building steps as in the I21 block: byte 1 from the left
                            // pair, byte 2 from the right, with a failed SetByte only traced.
                            POB = (ushort) ( SetByte( HEX_VALUE , (ushort)( 1 ), (ushort)( CHR_VALUE_L ) ) ) ; 
                            __context__.SourceCodeLine = 290;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( POB != 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 290;
                                Trace( "Error") ; 
                                }
                            
                            __context__.SourceCodeLine = 291;
                            POB = (ushort) ( SetByte( HEX_VALUE , (ushort)( 2 ), (ushort)( CHR_VALUE_R ) ) ) ; 
                            __context__.SourceCodeLine = 292;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( POB != 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 292;
                                Trace( "Error") ; 
                                }
                            
                            __context__.SourceCodeLine = 293;
                            // The final HEX_OUT$ value for an I22 line is the two raw bytes,
                            // replacing the two text pairs sent just before.
                            HEX_OUT__DOLLAR__  .UpdateValue ( HEX_VALUE  ) ; 
                            __context__.SourceCodeLine = 294;
                            ushort __FN_FORSTART_VAL__5 = (ushort) ( 1 ) ;
                            ushort __FN_FOREND_VAL__5 = (ushort)16; 
                            int __FN_FORSTEP_VAL__5 = (int)1; 
                            for ( NUM_OUT_ACTIVE_FEEDBACK  = __FN_FORSTART_VAL__5; (__FN_FORSTEP_VAL__5 > 0)  ? ( (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FORSTART_VAL__5) && (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FOREND_VAL__5) ) : ( (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FORSTART_VAL__5) && (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FOREND_VAL__5) ) ; NUM_OUT_ACTIVE_FEEDBACK  += (ushort)__FN_FORSTEP_VAL__5) 
                                { 
                                __context__.SourceCodeLine = 294;
                                TEMP_BYTE [ NUM_OUT_ACTIVE_FEEDBACK ]  = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 294;
                                } 
                            
                            __context__.SourceCodeLine = 295;
                            ushort __FN_FORSTART_VAL__6 = (ushort) ( 1 ) ;
                            ushort __FN_FOREND_VAL__6 = (ushort)8; 
                            int __FN_FORSTEP_VAL__6 = (int)1; 
                            for ( NUM_OUT_ACTIVE_FEEDBACK  = __FN_FORSTART_VAL__6; (__FN_FORSTEP_VAL__6 > 0)  ? ( (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FORSTART_VAL__6) && (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FOREND_VAL__6) ) : ( (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FORSTART_VAL__6) && (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FOREND_VAL__6) ) ; NUM_OUT_ACTIVE_FEEDBACK  += (ushort)__FN_FORSTEP_VAL__6) 
                                { 
                                __context__.SourceCodeLine = 297;
                                TEMP_BYTE [ NUM_OUT_ACTIVE_FEEDBACK ]  = (ushort) ( Bit( HEX_VALUE , (int)( 2 ), (int)( NUM_OUT_ACTIVE_FEEDBACK - 1 ) ) ) ; 
                                __context__.SourceCodeLine = 298;
                                // Same bit mapping as I21: bits 0 to 7 of byte 2 drive outputs 1
                                // to 8 here, and bits 0 to 7 of byte 1 drive outputs 9 to 16 in
                                // the next loop.
                                OUTPUT_ACTIVE_FB [ NUM_OUT_ACTIVE_FEEDBACK ] .Value = (ushort) ( TEMP_BYTE[ NUM_OUT_ACTIVE_FEEDBACK ] ) ; 
                                __context__.SourceCodeLine = 295;
                                } 
                            
                            __context__.SourceCodeLine = 300;
                            ushort __FN_FORSTART_VAL__7 = (ushort) ( 9 ) ;
                            ushort __FN_FOREND_VAL__7 = (ushort)16; 
                            int __FN_FORSTEP_VAL__7 = (int)1; 
                            for ( NUM_OUT_ACTIVE_FEEDBACK  = __FN_FORSTART_VAL__7; (__FN_FORSTEP_VAL__7 > 0)  ? ( (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FORSTART_VAL__7) && (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FOREND_VAL__7) ) : ( (NUM_OUT_ACTIVE_FEEDBACK  <= __FN_FORSTART_VAL__7) && (NUM_OUT_ACTIVE_FEEDBACK  >= __FN_FOREND_VAL__7) ) ; NUM_OUT_ACTIVE_FEEDBACK  += (ushort)__FN_FORSTEP_VAL__7) 
                                { 
                                __context__.SourceCodeLine = 302;
                                TEMP_BYTE [ NUM_OUT_ACTIVE_FEEDBACK ]  = (ushort) ( Bit( HEX_VALUE , (int)( 1 ), (int)( NUM_OUT_ACTIVE_FEEDBACK - 9 ) ) ) ; 
                                __context__.SourceCodeLine = 303;
                                OUTPUT_ACTIVE_FB [ NUM_OUT_ACTIVE_FEEDBACK ] .Value = (ushort) ( TEMP_BYTE[ NUM_OUT_ACTIVE_FEEDBACK ] ) ; 
                                __context__.SourceCodeLine = 300;
                                } 
                            
                            __context__.SourceCodeLine = 306;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 37 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 307;
                            TEMP_VALUE = (ushort) ( Functions.Atoi( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 308;
                            // CMS and style analog values come from positions 37 and 39, as for
                            // I21.
                            OUTPUT_CMS  .Value = (ushort) ( TEMP_VALUE ) ; 
                            __context__.SourceCodeLine = 310;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 39 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 311;
                            TEMP_VALUE = (ushort) ( Functions.Atoi( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 312;
                            OUTPUT_STYLE  .Value = (ushort) ( TEMP_VALUE ) ; 
                            __context__.SourceCodeLine = 314;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 41 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 315;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "059") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_VERTICAL_RATE_5994 ) ; }
                            
                            __context__.SourceCodeLine = 316;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "060") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_VERTICAL_RATE_6000 ) ; }
                            
                            __context__.SourceCodeLine = 318;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 45 ), (int)( 4 ) )  ) ; 
                            __context__.SourceCodeLine = 319;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0480") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_480 ) ; }
                            
                            __context__.SourceCodeLine = 320;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0576") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_576 ) ; }
                            
                            __context__.SourceCodeLine = 321;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0720") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_720 ) ; }
                            
                            __context__.SourceCodeLine = 322;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "1080") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_1080 ) ; }
                            
                            __context__.SourceCodeLine = 323;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "004K") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_4K ) ; }
                            
                            __context__.SourceCodeLine = 324;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "0C4K") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_RES_C4K ) ; }
                            
                            __context__.SourceCodeLine = 326;
                            // Output aspect at 50-52 is the last field shared with I21; the four
                            // I22-only fields follow.
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 50 ), (int)( 3 ) )  ) ; 
                            __context__.SourceCodeLine = 327;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "133") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_4X3 ) ; }
                            
                            __context__.SourceCodeLine = 328;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "178") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_16X9 ) ; }
                            
                            __context__.SourceCodeLine = 329;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "185") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_185 ) ; }
                            
                            __context__.SourceCodeLine = 330;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HEX_VALUE == "235") )  ) ) 
                                {Functions.Pulse ( 10, OUTPUT_ASPECT_235 ) ; }
                            
                            __context__.SourceCodeLine = 331;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 55 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 332;
                            // Colour space is matched by character code 48 to 51, that is '0' to
                            // '3'. Anything else pulses none of the four colour space outputs.
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 333;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_7__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    if ( __SPLS_TMPVAR__SWTCH_7__ == 48 )
                                        { 
                                        __context__.SourceCodeLine = 335;
                                        Functions.Pulse ( 10, COLORSPACE_601 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == 49 )
                                        { 
                                        __context__.SourceCodeLine = 336;
                                        Functions.Pulse ( 10, COLORSPACE_709 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == 50 )
                                        { 
                                        __context__.SourceCodeLine = 337;
                                        Functions.Pulse ( 10, COLORSPACE_2020 ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == 51 )
                                        { 
                                        __context__.SourceCodeLine = 338;
                                        Functions.Pulse ( 10, COLORSPACE_2100 ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 340;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 57 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 341;
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 342;
                            // Compares the character code with 49, so only '1' means HDR; every
                            // other character falls to the SDR branch.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_VALUE == 49 ))  ) ) 
                                {Functions.Pulse ( 10, HDR_DYNAMIC_RANGE ) ; }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 343;
                                Functions.Pulse ( 10, SDR_DYNAMIC_RANGE ) ; 
                                }
                            
                            __context__.SourceCodeLine = 344;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 59 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 345;
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 346;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_8__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    // Input scan mode by character code: 45 is '-', 105 is
                                    // lowercase 'i', and 112 is lowercase 'p'.
                                    if ( __SPLS_TMPVAR__SWTCH_8__ == 45 )
                                        { 
                                        __context__.SourceCodeLine = 348;
                                        Functions.Pulse ( 10, INPUT_MODE_NONE ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_8__ == 105 )
                                        { 
                                        __context__.SourceCodeLine = 349;
                                        Functions.Pulse ( 10, INPUT_MODE_INTERLACED ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_8__ == 112 )
                                        { 
                                        __context__.SourceCodeLine = 350;
                                        Functions.Pulse ( 10, INPUT_MODE_PROGRESSIVE ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 352;
                            HEX_VALUE  .UpdateValue ( Functions.Mid ( RX_LINE , (int)( 61 ), (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 353;
                            TEMP_VALUE = (ushort) ( Functions.GetC( HEX_VALUE ) ) ; 
                            __context__.SourceCodeLine = 354;
                            
                                {
                                int __SPLS_TMPVAR__SWTCH_9__ = ((int)TEMP_VALUE);
                                
                                    { 
                                    // Output scan mode expects uppercase: 73 is 'I' and 80 is 'P'.
                                    // A lowercase letter here pulses neither output.
                                    if ( __SPLS_TMPVAR__SWTCH_9__ == 73 )
                                        { 
                                        __context__.SourceCodeLine = 356;
                                        Functions.Pulse ( 10, OUTPUT_MODE_INTERLACED ) ; 
                                        }
                                    
                                    else if ( __SPLS_TMPVAR__SWTCH_9__ == 80 )
                                        { 
                                        __context__.SourceCodeLine = 357;
                                        Functions.Pulse ( 10, OUTPUT_MODE_PROGRESSIVE ) ; 
                                        }
                                    
                                    } 
                                    
                                }
                                
                            __context__.SourceCodeLine = 359;
                            // As for I21, the buffer is cleared so the handled line is not parsed
                            // again, and the break ends the scan.
                            Functions.ClearBuffer ( RADIANCE_PRO_RX__DOLLAR__ ) ; 
                            __context__.SourceCodeLine = 360;
                            break ; 
                            }
                        
                        }
                    
                    
                    // End of one scan pass. The counter rises even when RX_LINE is already empty,
                    // so the loop always ends after at most BIT_POB passes.
                    __context__.SourceCodeLine = 89;
                    } 
                
                } 
            
            
            
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __context__ ); }
            // Returned on every path, after the finally block has handed the context to
            // ObjectFinallyHandler.
            return this;
            
        }
        
    /// <summary>
    /// Creates every signal object with its index constant and registers it in the matching list,
    /// then attaches the change handler and the NVRAM structure. The handler is attached only after
    /// the buffer input and all outputs exist, so no event can reach the parser before its signals
    /// are in place.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Creates socket information with a count of 1 and copies its host name resolver into
        // InitialParametersClass.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        // Created before the signals; it is assigned to NVRAM at the end, once its attribute list
        // has been populated.
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Each output uses the constant of the same name as its index in m_DigitalOutputList. The
        // pairs must stay in step, or an index would refer to the wrong signal.
        NO_INPUT = new Crestron.Logos.SplusObjects.DigitalOutput( NO_INPUT__DigitalOutput__, this );
        m_DigitalOutputList.Add( NO_INPUT__DigitalOutput__, NO_INPUT );
        
        ACTIVE_VIDEO = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_VIDEO__DigitalOutput__, this );
        m_DigitalOutputList.Add( ACTIVE_VIDEO__DigitalOutput__, ACTIVE_VIDEO );
        
        INTERNAL_PATTERN = new Crestron.Logos.SplusObjects.DigitalOutput( INTERNAL_PATTERN__DigitalOutput__, this );
        m_DigitalOutputList.Add( INTERNAL_PATTERN__DigitalOutput__, INTERNAL_PATTERN );
        
        SOURCE_VERTICAL_RATE_5994 = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_VERTICAL_RATE_5994__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_VERTICAL_RATE_5994__DigitalOutput__, SOURCE_VERTICAL_RATE_5994 );
        
        SOURCE_VERTICAL_RATE_6000 = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_VERTICAL_RATE_6000__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_VERTICAL_RATE_6000__DigitalOutput__, SOURCE_VERTICAL_RATE_6000 );
        
        SOURCE_RES_480 = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_RES_480__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_RES_480__DigitalOutput__, SOURCE_RES_480 );
        
        SOURCE_RES_576 = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_RES_576__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_RES_576__DigitalOutput__, SOURCE_RES_576 );
        
        SOURCE_RES_720 = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_RES_720__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_RES_720__DigitalOutput__, SOURCE_RES_720 );
        
        SOURCE_RES_1080 = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_RES_1080__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_RES_1080__DigitalOutput__, SOURCE_RES_1080 );
        
        SOURCE_RES_4K = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_RES_4K__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_RES_4K__DigitalOutput__, SOURCE_RES_4K );
        
        SOURCE_RES_C4K = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_RES_C4K__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOURCE_RES_C4K__DigitalOutput__, SOURCE_RES_C4K );
        
        THREEDMODE_0 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDMODE_0__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDMODE_0__DigitalOutput__, THREEDMODE_0 );
        
        THREEDMODE_1 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDMODE_1__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDMODE_1__DigitalOutput__, THREEDMODE_1 );
        
        THREEDMODE_2 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDMODE_2__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDMODE_2__DigitalOutput__, THREEDMODE_2 );
        
        THREEDMODE_4 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDMODE_4__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDMODE_4__DigitalOutput__, THREEDMODE_4 );
        
        THREEDMODE_8 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDMODE_8__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDMODE_8__DigitalOutput__, THREEDMODE_8 );
        
        OUTPUT_RASTER_ASPECT_4X3 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RASTER_ASPECT_4X3__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RASTER_ASPECT_4X3__DigitalOutput__, OUTPUT_RASTER_ASPECT_4X3 );
        
        OUTPUT_RASTER_ASPECT_16X9 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RASTER_ASPECT_16X9__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RASTER_ASPECT_16X9__DigitalOutput__, OUTPUT_RASTER_ASPECT_16X9 );
        
        OUTPUT_RASTER_ASPECT_185 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RASTER_ASPECT_185__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RASTER_ASPECT_185__DigitalOutput__, OUTPUT_RASTER_ASPECT_185 );
        
        OUTPUT_RASTER_ASPECT_235 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RASTER_ASPECT_235__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RASTER_ASPECT_235__DigitalOutput__, OUTPUT_RASTER_ASPECT_235 );
        
        INPUT_ASPECT_4X3 = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_ASPECT_4X3__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_ASPECT_4X3__DigitalOutput__, INPUT_ASPECT_4X3 );
        
        INPUT_ASPECT_16X9 = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_ASPECT_16X9__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_ASPECT_16X9__DigitalOutput__, INPUT_ASPECT_16X9 );
        
        INPUT_ASPECT_185 = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_ASPECT_185__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_ASPECT_185__DigitalOutput__, INPUT_ASPECT_185 );
        
        INPUT_ASPECT_235 = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_ASPECT_235__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_ASPECT_235__DigitalOutput__, INPUT_ASPECT_235 );
        
        NLS_ACTIVE = new Crestron.Logos.SplusObjects.DigitalOutput( NLS_ACTIVE__DigitalOutput__, this );
        m_DigitalOutputList.Add( NLS_ACTIVE__DigitalOutput__, NLS_ACTIVE );
        
        NLS_INACTIVE = new Crestron.Logos.SplusObjects.DigitalOutput( NLS_INACTIVE__DigitalOutput__, this );
        m_DigitalOutputList.Add( NLS_INACTIVE__DigitalOutput__, NLS_INACTIVE );
        
        THREEDOUTPUTMODE_0 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDOUTPUTMODE_0__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDOUTPUTMODE_0__DigitalOutput__, THREEDOUTPUTMODE_0 );
        
        THREEDOUTPUTMODE_1 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDOUTPUTMODE_1__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDOUTPUTMODE_1__DigitalOutput__, THREEDOUTPUTMODE_1 );
        
        THREEDOUTPUTMODE_2 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDOUTPUTMODE_2__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDOUTPUTMODE_2__DigitalOutput__, THREEDOUTPUTMODE_2 );
        
        THREEDOUTPUTMODE_4 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDOUTPUTMODE_4__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDOUTPUTMODE_4__DigitalOutput__, THREEDOUTPUTMODE_4 );
        
        THREEDOUTPUTMODE_8 = new Crestron.Logos.SplusObjects.DigitalOutput( THREEDOUTPUTMODE_8__DigitalOutput__, this );
        m_DigitalOutputList.Add( THREEDOUTPUTMODE_8__DigitalOutput__, THREEDOUTPUTMODE_8 );
        
        OUTPUT_VERTICAL_RATE_5994 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_VERTICAL_RATE_5994__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_VERTICAL_RATE_5994__DigitalOutput__, OUTPUT_VERTICAL_RATE_5994 );
        
        OUTPUT_VERTICAL_RATE_6000 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_VERTICAL_RATE_6000__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_VERTICAL_RATE_6000__DigitalOutput__, OUTPUT_VERTICAL_RATE_6000 );
        
        OUTPUT_RES_480 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RES_480__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RES_480__DigitalOutput__, OUTPUT_RES_480 );
        
        OUTPUT_RES_576 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RES_576__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RES_576__DigitalOutput__, OUTPUT_RES_576 );
        
        OUTPUT_RES_720 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RES_720__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RES_720__DigitalOutput__, OUTPUT_RES_720 );
        
        OUTPUT_RES_1080 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RES_1080__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RES_1080__DigitalOutput__, OUTPUT_RES_1080 );
        
        OUTPUT_RES_4K = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RES_4K__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RES_4K__DigitalOutput__, OUTPUT_RES_4K );
        
        OUTPUT_RES_C4K = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_RES_C4K__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_RES_C4K__DigitalOutput__, OUTPUT_RES_C4K );
        
        OUTPUT_ASPECT_4X3 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ASPECT_4X3__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_ASPECT_4X3__DigitalOutput__, OUTPUT_ASPECT_4X3 );
        
        OUTPUT_ASPECT_16X9 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ASPECT_16X9__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_ASPECT_16X9__DigitalOutput__, OUTPUT_ASPECT_16X9 );
        
        OUTPUT_ASPECT_185 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ASPECT_185__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_ASPECT_185__DigitalOutput__, OUTPUT_ASPECT_185 );
        
        OUTPUT_ASPECT_235 = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ASPECT_235__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_ASPECT_235__DigitalOutput__, OUTPUT_ASPECT_235 );
        
        COLORSPACE_601 = new Crestron.Logos.SplusObjects.DigitalOutput( COLORSPACE_601__DigitalOutput__, this );
        m_DigitalOutputList.Add( COLORSPACE_601__DigitalOutput__, COLORSPACE_601 );
        
        COLORSPACE_709 = new Crestron.Logos.SplusObjects.DigitalOutput( COLORSPACE_709__DigitalOutput__, this );
        m_DigitalOutputList.Add( COLORSPACE_709__DigitalOutput__, COLORSPACE_709 );
        
        COLORSPACE_2020 = new Crestron.Logos.SplusObjects.DigitalOutput( COLORSPACE_2020__DigitalOutput__, this );
        m_DigitalOutputList.Add( COLORSPACE_2020__DigitalOutput__, COLORSPACE_2020 );
        
        COLORSPACE_2100 = new Crestron.Logos.SplusObjects.DigitalOutput( COLORSPACE_2100__DigitalOutput__, this );
        m_DigitalOutputList.Add( COLORSPACE_2100__DigitalOutput__, COLORSPACE_2100 );
        
        INPUT_MODE_NONE = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_MODE_NONE__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_MODE_NONE__DigitalOutput__, INPUT_MODE_NONE );
        
        INPUT_MODE_INTERLACED = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_MODE_INTERLACED__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_MODE_INTERLACED__DigitalOutput__, INPUT_MODE_INTERLACED );
        
        INPUT_MODE_PROGRESSIVE = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_MODE_PROGRESSIVE__DigitalOutput__, this );
        m_DigitalOutputList.Add( INPUT_MODE_PROGRESSIVE__DigitalOutput__, INPUT_MODE_PROGRESSIVE );
        
        OUTPUT_MODE_INTERLACED = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_MODE_INTERLACED__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_MODE_INTERLACED__DigitalOutput__, OUTPUT_MODE_INTERLACED );
        
        OUTPUT_MODE_PROGRESSIVE = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_MODE_PROGRESSIVE__DigitalOutput__, this );
        m_DigitalOutputList.Add( OUTPUT_MODE_PROGRESSIVE__DigitalOutput__, OUTPUT_MODE_PROGRESSIVE );
        
        HDR_DYNAMIC_RANGE = new Crestron.Logos.SplusObjects.DigitalOutput( HDR_DYNAMIC_RANGE__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDR_DYNAMIC_RANGE__DigitalOutput__, HDR_DYNAMIC_RANGE );
        
        SDR_DYNAMIC_RANGE = new Crestron.Logos.SplusObjects.DigitalOutput( SDR_DYNAMIC_RANGE__DigitalOutput__, this );
        m_DigitalOutputList.Add( SDR_DYNAMIC_RANGE__DigitalOutput__, SDR_DYNAMIC_RANGE );
        
        // The feedback array is 1-based: element i+1 gets index OUTPUT_ACTIVE_FB__DigitalOutput__
        // + i. This places the 16 outputs at indexes 54 to 69, after SDR_DYNAMIC_RANGE at 53,
        // which is why the parser loops use indexes 1 to 16.
        OUTPUT_ACTIVE_FB = new InOutArray<DigitalOutput>( 16, this );
        for( uint i = 0; i < 16; i++ )
        {
            OUTPUT_ACTIVE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_ACTIVE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_ACTIVE_FB__DigitalOutput__ + i, OUTPUT_ACTIVE_FB[i+1] );
        }
        
        // Analog and string outputs share one numbering: INPUT_CONFIGURATION is 0, OUTPUT_CMS is
        // 1, OUTPUT_STYLE is 2 and HEX_OUT$ is 3.
        INPUT_CONFIGURATION = new Crestron.Logos.SplusObjects.AnalogOutput( INPUT_CONFIGURATION__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( INPUT_CONFIGURATION__AnalogSerialOutput__, INPUT_CONFIGURATION );
        
        OUTPUT_CMS = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_CMS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( OUTPUT_CMS__AnalogSerialOutput__, OUTPUT_CMS );
        
        OUTPUT_STYLE = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STYLE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( OUTPUT_STYLE__AnalogSerialOutput__, OUTPUT_STYLE );
        
        // Registered in the string output list under index 3 of the shared analog/serial
        // numbering.
        HEX_OUT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HEX_OUT__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( HEX_OUT__DOLLAR____AnalogSerialOutput__, HEX_OUT__DOLLAR__ );
        
        // Capacity 100 matches RX_LINE in the handler; registered as string input 0.
        RADIANCE_PRO_RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RADIANCE_PRO_RX__DOLLAR____AnalogSerialInput__, 100, this ); 
        m_StringInputList.Add( RADIANCE_PRO_RX__DOLLAR____AnalogSerialInput__, RADIANCE_PRO_RX__DOLLAR__ );
        
        // Every serial change on the buffer input calls the parser. A line that arrives in several
        // pieces therefore triggers several calls, and only the ones whose copy ends in a newline
        // go on to scan.
        RADIANCE_PRO_RX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( RADIANCE_PRO_RX__DOLLAR___OnChange_0, false ) );
        
        // Fills in the NVRAM attributes before the structure is handed to the base class's NVRAM
        // property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Nothing is set up here; all signal creation and handler wiring is done in
    /// LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the base class. The signals
    /// are created later in LogosSplusInitialize, not here.
    /// </summary>
    public UserModuleClass_LUMAGEN_RADIANCE_PRO_PARSER_V01 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Index of the only string input, the buffer that feeds the parser.
    /// </summary>
    const uint RADIANCE_PRO_RX__DOLLAR____AnalogSerialInput__ = 0;
    /// <summary>
    /// Digital output indexes run from 0 to 53 in declaration order. Each must match the index used
    /// when the output is created and registered.
    /// </summary>
    const uint NO_INPUT__DigitalOutput__ = 0;
    const uint ACTIVE_VIDEO__DigitalOutput__ = 1;
    const uint INTERNAL_PATTERN__DigitalOutput__ = 2;
    const uint SOURCE_VERTICAL_RATE_5994__DigitalOutput__ = 3;
    const uint SOURCE_VERTICAL_RATE_6000__DigitalOutput__ = 4;
    const uint SOURCE_RES_480__DigitalOutput__ = 5;
    const uint SOURCE_RES_576__DigitalOutput__ = 6;
    const uint SOURCE_RES_720__DigitalOutput__ = 7;
    const uint SOURCE_RES_1080__DigitalOutput__ = 8;
    const uint SOURCE_RES_4K__DigitalOutput__ = 9;
    const uint SOURCE_RES_C4K__DigitalOutput__ = 10;
    const uint THREEDMODE_0__DigitalOutput__ = 11;
    const uint THREEDMODE_1__DigitalOutput__ = 12;
    const uint THREEDMODE_2__DigitalOutput__ = 13;
    const uint THREEDMODE_4__DigitalOutput__ = 14;
    const uint THREEDMODE_8__DigitalOutput__ = 15;
    const uint OUTPUT_RASTER_ASPECT_4X3__DigitalOutput__ = 16;
    const uint OUTPUT_RASTER_ASPECT_16X9__DigitalOutput__ = 17;
    const uint OUTPUT_RASTER_ASPECT_185__DigitalOutput__ = 18;
    const uint OUTPUT_RASTER_ASPECT_235__DigitalOutput__ = 19;
    const uint INPUT_ASPECT_4X3__DigitalOutput__ = 20;
    const uint INPUT_ASPECT_16X9__DigitalOutput__ = 21;
    const uint INPUT_ASPECT_185__DigitalOutput__ = 22;
    const uint INPUT_ASPECT_235__DigitalOutput__ = 23;
    const uint NLS_ACTIVE__DigitalOutput__ = 24;
    const uint NLS_INACTIVE__DigitalOutput__ = 25;
    const uint THREEDOUTPUTMODE_0__DigitalOutput__ = 26;
    const uint THREEDOUTPUTMODE_1__DigitalOutput__ = 27;
    const uint THREEDOUTPUTMODE_2__DigitalOutput__ = 28;
    const uint THREEDOUTPUTMODE_4__DigitalOutput__ = 29;
    const uint THREEDOUTPUTMODE_8__DigitalOutput__ = 30;
    const uint OUTPUT_VERTICAL_RATE_5994__DigitalOutput__ = 31;
    const uint OUTPUT_VERTICAL_RATE_6000__DigitalOutput__ = 32;
    const uint OUTPUT_RES_480__DigitalOutput__ = 33;
    const uint OUTPUT_RES_576__DigitalOutput__ = 34;
    const uint OUTPUT_RES_720__DigitalOutput__ = 35;
    const uint OUTPUT_RES_1080__DigitalOutput__ = 36;
    const uint OUTPUT_RES_4K__DigitalOutput__ = 37;
    const uint OUTPUT_RES_C4K__DigitalOutput__ = 38;
    const uint OUTPUT_ASPECT_4X3__DigitalOutput__ = 39;
    const uint OUTPUT_ASPECT_16X9__DigitalOutput__ = 40;
    const uint OUTPUT_ASPECT_185__DigitalOutput__ = 41;
    const uint OUTPUT_ASPECT_235__DigitalOutput__ = 42;
    const uint COLORSPACE_601__DigitalOutput__ = 43;
    const uint COLORSPACE_709__DigitalOutput__ = 44;
    const uint COLORSPACE_2020__DigitalOutput__ = 45;
    const uint COLORSPACE_2100__DigitalOutput__ = 46;
    const uint INPUT_MODE_NONE__DigitalOutput__ = 47;
    const uint INPUT_MODE_INTERLACED__DigitalOutput__ = 48;
    const uint INPUT_MODE_PROGRESSIVE__DigitalOutput__ = 49;
    const uint OUTPUT_MODE_INTERLACED__DigitalOutput__ = 50;
    const uint OUTPUT_MODE_PROGRESSIVE__DigitalOutput__ = 51;
    const uint HDR_DYNAMIC_RANGE__DigitalOutput__ = 52;
    const uint SDR_DYNAMIC_RANGE__DigitalOutput__ = 53;
    /// <summary>
    /// Base index only: the feedback outputs occupy 54 to 69, so another digital output placed in
    /// that range would collide with them.
    /// </summary>
    const uint OUTPUT_ACTIVE_FB__DigitalOutput__ = 54;
    /// <summary>
    /// Analog outputs start again at 0; this numbering is separate from the digital one.
    /// </summary>
    const uint INPUT_CONFIGURATION__AnalogSerialOutput__ = 0;
    const uint OUTPUT_CMS__AnalogSerialOutput__ = 1;
    const uint OUTPUT_STYLE__AnalogSerialOutput__ = 2;
    /// <summary>
    /// HEX_OUT$ shares the analog/serial output numbering and comes after the three analog outputs.
    /// </summary>
    const uint HEX_OUT__DOLLAR____AnalogSerialOutput__ = 3;
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, an int rather than a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// NVRAM structure that declares no members, so this module keeps no values of its own in it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
        
        
    }
    /// <summary>
    /// Wrapper over CEvent whose methods return 1 or 0 instead of true or false.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        /// <summary>
        /// Passes the timeout in milliseconds to the base Wait and returns 1 when it returns true,
        /// otherwise 0.
        /// </summary>
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Same int-returning wrapper pattern applied to CMutex.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        /// <summary>
        /// Returns 1 when the base WaitForMutex returns true, otherwise 0.
        /// </summary>
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
