/*
 * Defines an exception that can carry a SmartErrorType and a SmartLogLevel next to its message.
 * Only the three-argument constructor sets these two values. The other constructors leave them at
 * their default values. The two read-only properties expose what was stored, for a catch block to
 * read.
 */
using System;
using System.Runtime.Serialization;

namespace Tiger.bas.Core
{
    [Serializable]
    public class SmartException:Exception
    {
        private SmartErrorType _smartErrorType;
        private SmartLogLevel _smartLogLevel;
        public SmartErrorType smartErrorType
        {
            get { return _smartErrorType; }
        }

        public SmartLogLevel smartLogLevel
        {
            get { return _smartLogLevel; }
        }

        public SmartException() { }
        public SmartException(string message): base(message) { }
        public SmartException(string message, Exception inner): base(message, inner) { }
        protected SmartException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            { }
        public SmartException(SmartErrorType ErrorType, SmartLogLevel logLevel, string message)
            :base(message) 
        {
            this._smartErrorType = ErrorType;
            this._smartLogLevel = logLevel;
        }
    }
}
