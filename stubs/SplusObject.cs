// Stands in for the control processor's SIMPL+ runtime: the base class of a module, the types
// its handlers run with, and the hooks through which a host feeds its inputs and sees its outputs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public abstract class SplusObject
    {
        [ThreadStatic] static SignalEventArgs currentContext;

        readonly object sync = new object();
        Dictionary<object, string> signalNames;

        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();

        public SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) { }

        /// <summary>
        /// Raised with a signal's name and its new value each time an output changes.
        /// </summary>
        public event Action<string, object> OutputChanged;

        /// <summary>
        /// Raised with each line the module traces.
        /// </summary>
        public event Action<string> TraceWritten;

        public SplusStructureBase NVRAM { get; set; }

        public abstract void LogosSplusInitialize();

        public virtual void LogosSimplSharpInitialize() { }

        /// <summary>
        /// Appends text that arrived on the named serial input, then runs its change handlers.
        /// </summary>
        public void ReceiveSerial( string inputName, string text )
        {
            m_StringInputList.Values.First( input => SignalName( input ) == inputName ).Append( text );
        }

        /// <summary>
        /// Returns once every pulse started so far has fallen.
        /// </summary>
        public void WaitForPulses()
        {
            lock( sync )
                while( m_DigitalOutputList.Values.Any( output => output.Pulses > 0 ) )
                    Monitor.Wait( sync );
        }

        public void Trace( string format, params object[] args )
        {
            string line = string.Format( format, args );
            lock( sync ) TraceWritten?.Invoke( line );
        }

        /// <summary>
        /// Writes a raw value into the character at a 1-based position. Returns 0 when set, 1 when
        /// the position is outside the string.
        /// </summary>
        public int SetByte( CrestronString s, ushort position, ushort value )
        {
            if( position < 1 || position > s.Text.Length )
                return 1;
            char[] characters = s.Text.ToCharArray();
            characters[position - 1] = (char)(byte)value;
            s.Text = new string( characters );
            return 0;
        }

        /// <summary>
        /// Bit 0 to 7 of the character at a 1-based position; 0 outside the string.
        /// </summary>
        public int Bit( CrestronString s, int position, int bit )
        {
            return position >= 1 && position <= s.Text.Length ? ( s.Text[position - 1] >> bit ) & 1 : 0;
        }

        public SplusExecutionContext SplusThreadStartCode( SignalEventArgs args )
        {
            currentContext = args;
            return new SplusExecutionContext();
        }

        public void ObjectCatchHandler( Exception e )
        {
            Trace( "Exception at line {0}: {1}", currentContext?.SourceCodeLine, e );
        }

        public void ObjectFinallyHandler( SignalEventArgs args )
        {
            currentContext = null;
        }

        /// <summary>
        /// Sets an output's value and, when it differs, tells the host.
        /// </summary>
        internal void Update<T>( object signal, ref T field, T value )
        {
            lock( sync )
            {
                if( EqualityComparer<T>.Default.Equals( field, value ) )
                    return;
                field = value;
                OutputChanged?.Invoke( SignalName( signal ), value );
            }
        }

        internal void PulseStarted( DigitalOutput output )
        {
            lock( sync ) output.Pulses++;
        }

        /// <summary>
        /// Lowers the output once the last pulse running on it has ended.
        /// </summary>
        internal void PulseEnded( DigitalOutput output )
        {
            lock( sync )
            {
                if( --output.Pulses == 0 )
                    output.Value = 0;
                Monitor.PulseAll( sync );
            }
        }

        /// <summary>
        /// The name of a signal as the module declares it, read from its fields: "$" for
        /// "__DOLLAR__", and an array's elements as NAME[n].
        /// </summary>
        string SignalName( object signal )
        {
            lock( sync )
            {
                if( signalNames == null )
                {
                    signalNames = new Dictionary<object, string>( ReferenceEqualityComparer.Instance );
                    foreach( FieldInfo field in GetType().GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ) )
                    {
                        string name = field.Name.Replace( "__DOLLAR__", "$" );
                        object value = field.GetValue( this );
                        if( value is InOutArray<DigitalOutput> array )
                            for( uint i = 1; i <= array.Count; i++ )
                                signalNames[array[i]] = name + "[" + i + "]";
                        else if( value is DigitalOutput || value is AnalogOutput || value is StringOutput || value is BufferInput )
                            signalNames[value] = name;
                    }
                }
                return signalNames[signal];
            }
        }
    }

    public class SplusExecutionContext
    {
    }

    public class SignalEventArgs : EventArgs
    {
        public int SourceCodeLine { get; set; }
    }

    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;

        /// <summary>
        /// The flag that the module passes has no use in this stand-in.
        /// </summary>
        public InputChangeHandlerWrapper( Func<object, object> handler, bool flag )
        {
            this.handler = handler;
        }

        internal void Invoke( SignalEventArgs args ) { handler( args ); }
    }

    /// <summary>
    /// The module's socket settings. No socket is opened here.
    /// </summary>
    public class SocketInfo
    {
        public SocketInfo( int count, SplusObject owner ) { }

        public bool ResolveHostName { get; }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject caller ) { }

        /// <summary>
        /// The module's non-volatile structure has no fields, so there are no attributes to list.
        /// </summary>
        public void PopulateCustomAttributeList( bool flag ) { }
    }

    [AttributeUsage( AttributeTargets.Class )]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int size, bool flag1, bool flag2 ) { }
    }
}
