using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class ConnectSockets_SR
    /// </summary>
    public class ConnectSockets_SR : BaseSerializable
    {
        #region Properties

        public UInt64 ConnectionId
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public ConnectSockets_SR()
        {
            ConnectionId = 0;
        }

        public ConnectSockets_SR(UInt64 connectionId)
        {
            ConnectionId = connectionId;
        }

        #endregion Constructors

        #region SerializationMethods

        /// <summary>
        /// Serialize 
        /// </summary>
        /// <param name="s">stream</param>
        public override void Serialize(StreamWriter s)
        {
            // Single field: "<<connection hex>>", e.g. "<<2A>>" for 42.
            s.Write("<");
            s.Write(string.Format("<{0:X}>", ConnectionId));

            s.Write(">");
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s">stream</param>
        /// <param name="containerEndChar">container's end char displayed in simple serialization </param>
        /// <returns>true if succeeded to deserialize, false otherwise </returns>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // Only slot 0 of the buffer is used.
            char[] inArray = new char[2];
            s.Read(inArray, 0, 1);
            // The container's end char means no record; false is returned.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 ConnectionId_ = 0;
            DeserializeUlong(s, '*', out ConnectionId_);
            ConnectionId = ConnectionId_;


            // The closing '>' must follow the single field.
            s.Read(inArray, 0, 1);

            if (inArray[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s">stream</param>
        public override void Deserialize(StreamReader s)
        {
            // Top-level use turns a missing record into an exception.
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        #endregion SerializationMethods

        #region OtherMethods


        public override int CompareTo(object o)
        {
            int cmp;
            // The cast throws if o is not ConnectSockets_SR; Equals checks the type first.
            ConnectSockets_SR object2 = (ConnectSockets_SR)o;
            cmp = ConnectionId.CompareTo(object2.ConnectionId);
            if (cmp != 0)
            {
                return cmp;
            }
            return 0;
        }

        // override object.Equals
        public override bool Equals(object obj)
        {
            //
            // See the full list of guidelines at
            //   http://go.microsoft.com/fwlink/?LinkID=85237
            // and also the guidance for operator== at
            //   http://go.microsoft.com/fwlink/?LinkId=85238
            //

            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += ConnectionId.GetHashCode();
            return res;
        }

        /// <summary>
        /// Create string from class instance
        /// </summary>
        /// <returns> string </returns>
        public override string ToString()
        {
            StringBuilder objectString = new StringBuilder();
            objectString.Append("<");
            objectString.Append("ConnectionId=");
            // Decimal here, hex on the wire.
            objectString.Append(ConnectionId.ToString());
            objectString.Append(" ");
            objectString.Append(">");
            return objectString.ToString();
        }

        /// <summary>
        /// Set random values to class members for testing  purposes
        /// </summary>
        /// <param name="rand">random seed</param>
        public override void SetRandom(Random rand)
        {
            ConnectionId = NextUInt64(rand);
        }

        #endregion OtherMethods
    }
}
