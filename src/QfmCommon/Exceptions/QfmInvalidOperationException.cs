/*
 * Signals a refused operation as an InvalidOperationException that carries only a message text.
 */
using System;

namespace QfmCommon.Exceptions
{
    public class QfmInvalidOperationException : InvalidOperationException
    {
        public QfmInvalidOperationException(string message)
            : base(message)
        {
        }
    }
}
