using System;

namespace OffBrdTuneDll
{
    /// <summary>
    /// Holds the library's own exception types so callers can tell these failures apart from the
    /// rethrown system exceptions.
    /// </summary>
    public class ExceptionOffBrdTune
    {
        public class PatternRunBestCanNotException : Exception
        {
            public PatternRunBestCanNotException(string message)
                : base(message)
            {

            }
        }
        public class TooShortDrivingTimeException : Exception
        {
            public TooShortDrivingTimeException(string message)
                : base(message)
            {

            }
        }
    }
}
