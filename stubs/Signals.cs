// Stands in for the control processor's SIMPL+ runtime: the module's signals and strings.
// Characters are bytes 0 to 255.
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    /// <summary>
    /// A string that keeps at most its capacity: a longer value is cut at the end.
    /// </summary>
    public class CrestronString
    {
        readonly int capacity;
        string text = "";

        public CrestronString( CrestronStringEncoding encoding, int capacity, SplusObject owner )
        {
            this.capacity = capacity;
        }

        internal string Text
        {
            get { return text; }
            set { text = value.Length > capacity ? value.Substring( 0, capacity ) : value; }
        }

        public void UpdateValue( string value ) { Text = value; }
        public void UpdateValue( CrestronString value ) { Text = value.Text; }
        public void UpdateValue( BufferInput value ) { Text = value.Text; }

        public static bool operator ==( CrestronString s, string value ) { return s.Text == value; }
        public static bool operator !=( CrestronString s, string value ) { return s.Text != value; }

        public override string ToString() { return Text; }
    }

    public class DigitalOutput
    {
        ushort value;

        public DigitalOutput( uint index, SplusObject owner ) { Owner = owner; }

        internal SplusObject Owner { get; }

        /// <summary>
        /// The pulses running on this output.
        /// </summary>
        internal int Pulses { get; set; }

        public ushort Value
        {
            get { return value; }
            set { Owner.Update( this, ref this.value, value ); }
        }
    }

    public class AnalogOutput
    {
        readonly SplusObject owner;
        ushort value;

        public AnalogOutput( uint index, SplusObject owner ) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set { owner.Update( this, ref this.value, value ); }
        }
    }

    public class StringOutput
    {
        readonly SplusObject owner;
        string text = "";

        public StringOutput( uint index, SplusObject owner ) { this.owner = owner; }

        public void UpdateValue( CrestronString value ) { owner.Update( this, ref text, value.Text ); }
    }

    /// <summary>
    /// A serial input that collects arriving text. It holds at most its capacity, dropping the
    /// oldest characters first.
    /// </summary>
    public class BufferInput
    {
        readonly int capacity;

        public BufferInput( uint index, int capacity, SplusObject owner ) { this.capacity = capacity; }

        internal string Text { get; set; } = "";

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        internal void Append( string text )
        {
            Text += text;
            if( Text.Length > capacity )
                Text = Text.Substring( Text.Length - capacity );
            foreach( InputChangeHandlerWrapper handler in OnSerialChange )
                handler.Invoke( new SignalEventArgs() );
        }
    }

    /// <summary>
    /// A fixed-size array of signals, indexed from 1.
    /// </summary>
    public class InOutArray<T>
    {
        readonly T[] items;

        public InOutArray( int size, SplusObject owner ) { items = new T[size]; }

        public uint Count { get { return (uint)items.Length; } }

        public T this[uint index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }
    }
}
